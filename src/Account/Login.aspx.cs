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
        var somedata = JsonConvert.DeserializeObject<LoginResponse>(Request[postEventArgumentID]);
        Session["UserName"] = somedata.UserName;
        Session["UserID"] = somedata.UserID;
        Session["GUID"] = somedata.GUID;
        Session["Customer_ID"] = somedata.Customer_ID;
        Session["Customer_Name"] = somedata.Customer_Name;
        Session["AppMode"] = 2;
        URLMessage urlMessage = new URLMessage();
        string encrypted_string = urlMessage.Encrypt("UserName=" + somedata.UserName + "&UserID=" + somedata.UserID + "&GUID=" + somedata.GUID + "&Customer_ID=" + somedata.Customer_ID + "&Customer_Name=" + somedata.Customer_Name);
        string url = "Dashboard.aspx?";
        url += encrypted_string;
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
