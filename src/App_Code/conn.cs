/*
 * Reads App_Data/webBase.xml into a DataSet and returns its first table.
 */
using System.Data;

public class conn : System.Web.UI.Page
{
    public DataTable webBase()
    {
        DataSet ds = new DataSet();
        ds.ReadXml(Server.MapPath("~/App_Data/webBase.xml"));
        return ds.Tables[0];
    }
}
