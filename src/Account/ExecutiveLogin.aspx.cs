/*
 * Completes an executive sign-in. The client posts a JSON login result as the postback argument;
 * the handler stores it in session and sends it, encrypted, to the executive dashboard.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;

public partial class ExecutiveLogin : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void lnklg_Click(object sender, EventArgs e)
    {
        // Reads the JSON from the postback event argument and maps its properties onto
        // LoginResponse.
        var loginResponse = JsonConvert.DeserializeObject<LoginResponse>(Request[postEventArgumentID]);
        Session["ExecutiveUserName"] = loginResponse.ExecutiveUserName;
        Session["ExecutiveUserNameID"] = loginResponse.ExecutiveUserID;
        // Mode 1 marks an executive session; MainMaster reads this and the ExecutiveUserNameID
        // key.
        Session["AppMode"] = 1;
        URLMessage urlMessage = new URLMessage();
        string encrypted_string = urlMessage.Encrypt("ExecutiveUserName=" + loginResponse.ExecutiveUserName + "&ExecutiveUserID=" + loginResponse.ExecutiveUserID);
        string url = "ExecutiveDashboard.aspx?";
        url += encrypted_string;
        Response.Redirect(url, false);
    }

    public class LoginResponse
    {
        public string ExecutiveUserName { get; set; }
        public string ExecutiveUserID { get; set; }
    }


}
