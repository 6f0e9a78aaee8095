<%@ Control Language="C#" Inherits="View_Page_User_UserControl_UserDetail" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
<telerik:RadAjaxManagerProxy ID="AjaxManagerProxy" runat="server" />
<asp:ObjectDataSource ID="pCollection" runat="server" TypeName="PolicyModel" SelectMethod="GetPolicies" />
<asp:ObjectDataSource ID="gCollection" runat="server" TypeName="PolicyModel" SelectMethod="GetGroups" />
<p>User ID <telerik:RadTextBox ID="TextUserID" runat="server" /></p>
<p>UPN <telerik:RadTextBox ID="TextUpnInput" runat="server" /></p>
<p>Password <telerik:RadTextBox ID="TextPassword" runat="server" TextMode="Password" /></p>
<p>First name <telerik:RadTextBox ID="TextFirstName" runat="server" /></p>
<p>Last name <telerik:RadTextBox ID="TextLastName" runat="server" /></p>
<p>Display name <telerik:RadTextBox ID="TextDisplayName" runat="server" /></p>
<p>Phone <telerik:RadTextBox ID="TextPhone" runat="server" /></p>
<p>Parent group <telerik:RadComboBox ID="ComboParentGroup" runat="server" DataSourceID="gCollection" AppendDataBoundItems="true">
<asp:ListItem Value="-1" Text="(none)" /></telerik:RadComboBox></p>
<asp:Table ID="PolicyUserTable" runat="server" />
<p>Permission <asp:Label ID="DetailPermission" runat="server" /></p>
<p>Resolution <asp:Label ID="DetailResolution" runat="server" /></p>
<p>Sound <asp:Label ID="DetailSound" runat="server" /></p>
<p>Auto update <asp:Label ID="DetailAutoUpdate" runat="server" /></p>
<p>Clipboard <asp:Label ID="DetailClipboard" runat="server" /></p>
<p>Drive <asp:Label ID="DetailDrive" runat="server" /></p>
<p>Performance <asp:Label ID="DetailPerformance" runat="server" /></p>
<p>Policy <telerik:RadComboBox ID="ComboUserPolicy" runat="server" DataSourceID="pCollection" DataTextField="ShowPolicyName" DataValueField="ShowPolicyID"
AutoPostBack="true" OnInit="ComboPolicy_Init" OnSelectedIndexChanged="ComboPolicy_SelectedIndexChanged" /></p>
<telerik:RadButton ID="SaveBtn" runat="server" Text="Save" OnClick="SaveBtn_Click" />
