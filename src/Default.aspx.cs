// Stands in for the ERP's sign-in: reads the named user from usermaster and sets the session keys the pages read.
using System;
using System.Data.SqlClient;
using DravanoDataAccess;

public partial class _Default : System.Web.UI.Page
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label lblUser;
    protected global::System.Web.UI.WebControls.TextBox txtUserName;
    protected global::System.Web.UI.WebControls.Button btnSignIn;
    protected global::System.Web.UI.WebControls.Label lblMessage;
    protected global::System.Web.UI.WebControls.Panel pnlPages;

    DataAccess DA = new DataAccess();

    /// <summary>
    /// The session is cleared first, so an unknown name or a failed lookup leaves none of the keys
    /// that the moderation page's Page_Load requires, and that page redirects back here.
    /// </summary>
    protected void btnSignIn_Click(object sender, EventArgs e)
    {
        try
        {
            Session.Clear();
            pnlPages.Visible = false;
            SqlCommand cmduser = new SqlCommand("select user_code,college_code,institute_id,duty_allot_id,single_user,group_code from usermaster where user_id=@user_id", DA.GetConnection());
            cmduser.Parameters.AddWithValue("@user_id", txtUserName.Text.Trim());
            // CloseConnection ties the opened connection to the reader, so it closes when the
            // using block ends, the early return included.
            using (SqlDataReader druser = cmduser.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
            {
                if (!druser.Read())
                {
                    lblMessage.Text = "Unknown user name";
                    return;
                }
                // An empty value read for InstituteId, collegecode or Dutyallotid still fails
                // Page_Load's check. single_user, group_code and usercode feed the degree and
                // branch procedures.
                Session["UserName"] = txtUserName.Text.Trim();
                Session["usercode"] = Convert.ToString(druser["user_code"]);
                Session["collegecode"] = Convert.ToString(druser["college_code"]);
                Session["InstituteId"] = Convert.ToString(druser["institute_id"]);
                Session["Dutyallotid"] = Convert.ToString(druser["duty_allot_id"]);
                Session["single_user"] = Convert.ToString(druser["single_user"]);
                Session["group_code"] = Convert.ToString(druser["group_code"]);
            }
            lblMessage.Text = "";
            // The panel is shown only when the user row was found and every key was set.
            pnlPages.Visible = true;
        }
        catch (Exception ex)
        {
            lblMessage.Text = ex.Message;
        }
    }
}
