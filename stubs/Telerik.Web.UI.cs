// Stand-in for the UI library, which no registry here serves: plain ASP.NET controls under its
// names, with only the members that the code-behind and the markup use.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadAjaxManagerProxy : Control { }
    public class RadTextBox : TextBox { }
    public class RadButton : Button { }

    public class RadComboBoxSelectedIndexChangedEventArgs : EventArgs
    {
        public RadComboBoxSelectedIndexChangedEventArgs(string value) { Value = value; }
        public string Value { get; private set; }
    }

    public class RadComboBox : DropDownList
    {
        public new event EventHandler<RadComboBoxSelectedIndexChangedEventArgs> SelectedIndexChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, new RadComboBoxSelectedIndexChangedEventArgs(SelectedValue));
        }
    }
}
