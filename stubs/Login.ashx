<%-- Stand-in for the sign-in API, a service that can't be had here: it answers the user's JSON from users.txt beside it. --%>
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
                context.Response.ContentType = "application/json";
                context.Response.Write(user[3]);
                return;
            }
        }
        context.Response.StatusCode = 403;
    }
}
