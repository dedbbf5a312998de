/*
 * Static helpers list a folder's files into a DataTable, read, write and delete text files in a
 * named encoding, and send an alert-then-redirect script that ends the response.
 */
using System.Data;
using System.IO;
using System.Text;
using System.Web;

namespace MiteTo
{
    public class clsCookie
    {
    }
    public class clsFileOperations
    {
        public static DataTable ShowFolder(string path, bool files)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Size");
            dt.Columns.Add("Name");
            // Only files directly in path are listed, not subfolders; an empty folder yields the
            // columns with no rows.
            foreach (FileInfo f in new DirectoryInfo(path).GetFiles())
            {
                dt.Rows.Add(f.Length, f.Name);
            }
            return dt;
        }
        public static string readFile(string path, string encoding)
        {
            return File.ReadAllText(path, Encoding.GetEncoding(encoding));
        }
        public static void DeleteFile(string path)
        {
            File.Delete(path);
        }
        public static void newsFile(string path, string text, string encoding)
        {
            // Overwrites any existing file at path with the text, encoded by name.
            File.WriteAllBytes(path, Encoding.GetEncoding(encoding).GetBytes(text));
        }
    }
    public class clsJavaScript
    {
        public static void ShowAndRedirect(string message, string url)
        {
            HttpContext.Current.Response.Write("<script>alert('" + message + "');location='" + url + "'</script>");
            // Stops the page here.
            HttpContext.Current.Response.End();
        }
    }
}
