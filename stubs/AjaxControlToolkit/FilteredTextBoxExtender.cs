// Stands in for the AJAX Control Toolkit's FilteredTextBoxExtender: keeps the target text box
// to digits in the browser with a small inline script, without any script file.
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    [Flags]
    public enum FilterTypes
    {
        Numbers = 1
    }

    [TargetControlType(typeof(TextBox))]
    public class FilteredTextBoxExtender : ExtenderControl
    {
        public FilterTypes FilterType { get; set; }

        protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors(Control targetControl)
        {
            return new ScriptDescriptor[0];
        }

        protected override IEnumerable<ScriptReference> GetScriptReferences()
        {
            return new ScriptReference[0];
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Control target = NamingContainer.FindControl(TargetControlID);
            if (target == null || (FilterType & FilterTypes.Numbers) == 0)
                return;
            // Control keys (charCode 0 or below 32) and Ctrl/Cmd shortcuts pass; other keys only if digits.
            string script = "(function(){var t=document.getElementById('" + target.ClientID + "');"
                + "if(t)t.onkeypress=function(e){e=e||window.event;"
                + "var k=e.charCode===undefined?e.keyCode:e.charCode;"
                + "return !k||k<32||e.ctrlKey||e.metaKey||(k>=48&&k<=57);};})();";
            ScriptManager.RegisterStartupScript(this, typeof(FilteredTextBoxExtender), ClientID, script, true);
        }
    }
}
