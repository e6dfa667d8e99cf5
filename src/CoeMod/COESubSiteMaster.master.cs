/*
 * Master page code-behind declaring its form, two content placeholders and the lblpagename label,
 * which content pages look up by ID and fill.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class COESubSiteMaster : System.Web.UI.MasterPage
{
    protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label lblpagename;
    protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;
}
