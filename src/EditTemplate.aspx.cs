/*
 * Lists the files in the site's template folder, shows the selected one in a text box and writes
 * edits back. The folder path and selected file name live in ViewState, so postback handlers reuse
 * what the first load stored.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;


public partial class admin_Base_EditTemplate : conn
{
    MiteTo.clsCookie cookie = new MiteTo.clsCookie();
    protected string strFileName { get => ViewState["n"] + ""; set => ViewState["n"] = value; }
    protected string strFilePath { get => ViewState["p"] + ""; set => ViewState["p"] = value; }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            showList();
            // Must follow showList, which sets the path and name; an empty folder leaves the name
            // blank.
            read();
        }
    }
    protected void showList()
    {
        DataTable dt = webBase();
        strFilePath = Server.MapPath("~/templets/" + dt.Rows[0]["TempName"].ToString() + "/");//读取站点模板名称，得到正确的文件夹路径
        DataGrid1.DataSource = MiteTo.clsFileOperations.ShowFolder(strFilePath, true);
        DataGrid1.DataBind();
        if (DataGrid1.Items.Count > 0)
        {
            DataGrid1.SelectedIndex = 0;
            // Cell 2 of the selected row supplies the file name.
            strFileName = DataGrid1.SelectedItem.Cells[2].Text;
        }
    }
    protected void read()
    {
        txtFile.Text = MiteTo.clsFileOperations.readFile(strFilePath + strFileName, "utf-8");
    }
    protected void DataGrid1_SelectedIndexChanged(object sender, EventArgs e)
    {
        strFileName = DataGrid1.SelectedItem.Cells[2].Text;
        read();
    }
    protected void BtnArchive_Click(object sender, EventArgs e)
    {
        // The file is deleted, then recreated from the text box as UTF-8 before the page reloads.
        MiteTo.clsFileOperations.DeleteFile(strFilePath + strFileName);
        MiteTo.clsFileOperations.newsFile(strFilePath + strFileName, txtFile.Text, "utf-8");
        MiteTo.clsJavaScript.ShowAndRedirect("模板编辑成功！", "EditTemplate.aspx");
    }
}
