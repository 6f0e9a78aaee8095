<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="UserDetail" Src="~/userdetail.ascx" %>
<script runat="server">
void Page_Load(object sender, EventArgs e)
{
    Detail.ModifyUserHandler += Detail_ModifyUser;
}

void Detail_ModifyUser(object sender, EventArgs e)
{
    object info = Detail.ModifyUserInfo;
    foreach (var field in info.GetType().GetFields())
        Saved.Text += field.Name + ": " + Server.HtmlEncode((string)field.GetValue(info)) + "<br />";
}
</script>
<html><body><form runat="server">
<uc:UserDetail ID="Detail" runat="server" />
<p><asp:Label ID="Saved" runat="server" /></p>
</form></body></html>
