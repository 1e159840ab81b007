/*
 * Completes a customer sign-in. JSON from the postback argument fills five session keys that
 * MainMaster reads, and the same values go, encrypted, to the dashboard.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;

public partial class Login : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void lnklg_Click(object sender, EventArgs e)
    {
        var loginResponse = JsonConvert.DeserializeObject<LoginResponse>(Request[postEventArgumentID]);
        Session["UserName"] = loginResponse.UserName;
        Session["UserID"] = loginResponse.UserID;
        Session["GUID"] = loginResponse.GUID;
        Session["Customer_ID"] = loginResponse.Customer_ID;
        Session["Customer_Name"] = loginResponse.Customer_Name;
        // Mode 2 marks a customer session, as opposed to the executive mode 1.
        Session["AppMode"] = 2;
        URLMessage urlMessage = new URLMessage();
        // Builds a query-style string such as
        // UserName=a&UserID=7&GUID=3&Customer_ID=12&Customer_Name=X; only its encrypted form
        // follows the question mark.
        string encrypted_string = urlMessage.Encrypt("UserName=" + loginResponse.UserName + "&UserID=" + loginResponse.UserID + "&GUID=" + loginResponse.GUID + "&Customer_ID=" + loginResponse.Customer_ID + "&Customer_Name=" + loginResponse.Customer_Name);
        string url = "Dashboard.aspx?";
        url += encrypted_string;
        // Passing false lets the page finish its lifecycle instead of ending the response at once.
        Response.Redirect(url, false);




    }
    public class LoginResponse
    {
        public string UserName { get; set; }
        public string UserID { get; set; }
        public int GUID { get; set; }
        public int Customer_ID { get; set; }
        public string Customer_Name { get; set; }
    }
}
