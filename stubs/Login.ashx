<%-- Stand-in for the sign-in API: answers the JSON of the user in users.txt that matches, else 403. --%>
<%@ WebHandler Language="C#" Class="LoginApi" %>
using System.IO;
using System.Web;

public class LoginApi : IHttpHandler
{
    public bool IsReusable { get { return true; } }

    public void ProcessRequest(HttpContext context)
    {
        var form = context.Request.Form;
        foreach (var line in File.ReadAllLines(context.Server.MapPath("users.txt")))
        {
            var user = line.Split(new[] { ' ' }, 4);
            if (user[0] == form["kind"] && user[1] == form["user"] && user[2] == form["password"])
            {
                context.Response.Write(user[3]);
                return;
            }
        }
        context.Response.StatusCode = 403;
    }
}
