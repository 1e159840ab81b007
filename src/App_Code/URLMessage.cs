/*
 * Turns text into a URL-safe token protected with the machine key.
 */
using System.Text;
using System.Web;
using System.Web.Security;

public class URLMessage
{
    public string Encrypt(string message)
    {
        // Unprotect must pass the same "URLMessage" purpose to decode it.
        return HttpServerUtility.UrlTokenEncode(MachineKey.Protect(Encoding.UTF8.GetBytes(message), "URLMessage"));
    }
}
