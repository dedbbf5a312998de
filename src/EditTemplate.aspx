<%@ Page Language="C#" CodeFile="EditTemplate.aspx.cs" Inherits="admin_Base_EditTemplate" ValidateRequest="false" ContentType="text/html;charset=utf-8" %>
<form runat="server">
<asp:DataGrid ID="DataGrid1" runat="server" OnSelectedIndexChanged="DataGrid1_SelectedIndexChanged">
<Columns><asp:ButtonColumn CommandName="Select" Text="编辑"/></Columns>
</asp:DataGrid>
<asp:TextBox ID="txtFile" runat="server" TextMode="MultiLine" Rows="20" Columns="80"/>
<asp:Button ID="BtnArchive" runat="server" Text="保存" OnClick="BtnArchive_Click"/>
</form>
