/*
 * Shapes the shared layout from session state. A customer sign-in fills user labels and hidden
 * fields with mode 2, and an executive sign-in switches to the executive menu with mode 1. Each
 * logout handler empties and abandons the session, then redirects to its own login page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class MainMaster : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Assumes Login set all five customer keys together; if any one is missing, ToString
        // throws.
        if (Session["UserName"] != null)
        {
            lblUsername.Text = Session["UserName"].ToString();
            lblCustomername.Text = Session["Customer_Name"].ToString();
            hdfUserId.Value = Session["UserID"].ToString();
            hdfGUID.Value = Session["GUID"].ToString();
            hdfCustomer_ID.Value = Session["Customer_ID"].ToString();
            hdfCustomer_Name.Value = Session["Customer_Name"].ToString();
            hdfAppMode.Value = "2";

            navbarNavDropdown.Visible = true;
            executiveMenu.Visible = false;
            lblexecutivelogoutpanel.Visible = false;
            clientlogoutpanel.Visible = true;
            lblCustomername.Visible = true;
            lblUsername.Visible = true;
        }

        // Runs after the customer block, so when both sign-ins exist the executive view and mode 1
        // win; lblUsername keeps whatever visibility it already had.
        if (Session["ExecutiveUserName"] != null)
        {
            lblExecutiveName.Text = Session["ExecutiveUserName"].ToString();
            hdfExecutive_id.Value = Session["ExecutiveUserNameID"].ToString();
            hdfAppMode.Value = "1";

            navbarNavDropdown.Visible = false;
            executiveMenu.Visible = true;
            lblCustomername.Visible = false;
            lblexecutivelogoutpanel.Visible = true;
            clientlogoutpanel.Visible = false;
        }
    }
    protected void lnklg_Click(object sender, EventArgs e)
    {
        HttpContext.Current.Session["username"] = "";
        HttpContext.Current.Session.Clear();
        // Clear empties the data now; Abandon ends the session once the request finishes, so the
        // next request starts a new one.
        HttpContext.Current.Session.Abandon();
        HttpContext.Current.Response.Redirect("Login.aspx", false);
    }
    protected void lnklg_executiveClick(object sender, EventArgs e)
    {
        HttpContext.Current.Session["ExecutiveUserName"] = "";
        HttpContext.Current.Session.Clear();
        HttpContext.Current.Session.Abandon();
        HttpContext.Current.Response.Redirect("ExecutiveLogin.aspx", false);
    }
}
