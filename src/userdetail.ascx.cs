/*
 * Edits one user's details. Text boxes and two combo boxes gather the fields, and a policy combo
 * fills a set of labels with the chosen policy's settings. When the save button is clicked, the
 * control raises ModifyUserHandler with the button as sender. The host then reads ModifyUserInfo,
 * which copies the current control values into a struct at the moment it is read. The policy
 * labels are filled from PolicyModel.pCollection, once on the first request from the combo's Init
 * handler and again whenever the selection changes.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public class View_Page_User_UserControl_UserDetail : System.Web.UI.UserControl
{
    protected Telerik.Web.UI.RadAjaxManagerProxy AjaxManagerProxy;
    protected Telerik.Web.UI.RadTextBox TextUserID;
    protected Telerik.Web.UI.RadTextBox TextUpnInput;
    protected Telerik.Web.UI.RadTextBox TextPassword;
    protected Telerik.Web.UI.RadTextBox TextFirstName;
    protected Telerik.Web.UI.RadTextBox TextLastName;
    protected Telerik.Web.UI.RadTextBox TextDisplayName;
    protected Telerik.Web.UI.RadTextBox TextPhone;
    protected Telerik.Web.UI.RadComboBox ComboUserPolicy;
    protected Telerik.Web.UI.RadComboBox ComboParentGroup;
    protected Telerik.Web.UI.RadButton SaveBtn;
    protected Label DetailPermission;
    protected Label DetailResolution;
    protected Label DetailSound;
    protected Label DetailAutoUpdate;
    protected Label DetailClipboard;
    protected Label DetailDrive;
    protected Label DetailPerformance;
    protected Table PolicyUserTable;
    protected ObjectDataSource pCollection;
    protected ObjectDataSource gCollection;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }

    public struct SimpleModifyUserInfo
    {
        public string UPN;
        public string Password;
        public string FirstName;
        public string LastName;
        public string DisplayName;
        public string ParentGroup;
        public string PolicyID;
        public string Phone;
          
    }
    public event EventHandler ModifyUserHandler;
    private SimpleModifyUserInfo modifyUserInfo;

    /// <summary>
    /// Each read overwrites the backing struct from the controls' current values, so it reflects
    /// what was posted. Because the struct is a value type, a caller's copy is not changed by later
    /// reads.
    /// </summary>
    public SimpleModifyUserInfo ModifyUserInfo
    {
        get 
        {
            modifyUserInfo.UPN = TextUpnInput.Text;
            modifyUserInfo.Password = TextPassword.Text;
            modifyUserInfo.FirstName = TextFirstName.Text;
            modifyUserInfo.LastName = TextLastName.Text;
            modifyUserInfo.DisplayName = TextDisplayName.Text;
            // A parent-group value of "-1" becomes an empty string, and any other value, such as
            // "5", passes through unchanged.
            modifyUserInfo.ParentGroup = ComboParentGroup.SelectedValue == "-1"?"": ComboParentGroup.SelectedValue;
            modifyUserInfo.PolicyID = ComboUserPolicy.SelectedValue;
            modifyUserInfo.Phone = TextPhone.Text;
            return modifyUserInfo;
            
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

    }
  
    public void SetLabelGroup(LegatoVDI_Web.Model.GroupCollection gCollection)
    {
       
    }
    public void SetLabelPolicy(LegatoVDI_Web.Model.PolicyCollection pCollection)
    {
        
    }
    protected void SetTablePolicyDetail()
    {
    }

    /// <summary>
    /// e.Value is parsed as an int. If parsing fails or no policy matches, the exception is
    /// swallowed and the labels keep their previous text.
    /// </summary>
    protected void ComboPolicy_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
    {
        try
        {
            SetPolicyTable(Convert.ToInt32(e.Value));
        }
        catch
        { 
        }
    }

    private void SetPolicyTable(int pUid)
    {
        // First throws when no policy has this ShowPolicyID, so an unknown id ends in an exception
        // rather than empty labels.
        LegatoVDI_Web.Model.PolicyItem pItem = PolicyModel.pCollection.Where(p => p.ShowPolicyID == pUid).First();
        DetailPermission.Text = pItem.ShowPermission;
        DetailResolution.Text = pItem.ShowResolution;
        DetailSound.Text = pItem.ShowSound;
        DetailAutoUpdate.Text = pItem.ShowAutoUpdate;
        DetailClipboard.Text = pItem.ShowPolicyClipBoard;
        DetailDrive.Text = pItem.ShowPolicyDrive;
        DetailPerformance.Text = pItem.ShowPerformanceString;
    }

    protected void ComboPolicy_Init(object sender, EventArgs e)
    {
        // The labels are set from policy 10000 only on the first request, so postbacks do not
        // reset them to that policy.
        if (!IsPostBack)
        {
            SetPolicyTable(10000);
        }
    }


    protected void SaveBtn_Click(object sender, EventArgs e)
    {
        // Passes the button and its event args straight through, and subscribers can then read
        // ModifyUserInfo for the posted values.
        ModifyUserHandler(sender, e);
    }
}
