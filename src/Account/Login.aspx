<%@ Page Language="C#" CodeFile="Login.aspx.cs" Inherits="Login" EnableEventValidation="false" %>
<!DOCTYPE html>
<html>
<head><title>Sign in</title><script src="SignIn.js"></script></head>
<body>
    <form runat="server">
        <input id="user" placeholder="User name" />
        <input id="password" type="password" placeholder="Password" />
        <asp:LinkButton ID="lnklg" runat="server" OnClick="lnklg_Click" OnClientClick="return signIn('client');">Sign in</asp:LinkButton>
        <span id="message"></span>
        <a href="ForgotUsername.aspx">Forgot user name</a>
        <a href="ForgotPassword.aspx">Forgot password</a>
    </form>
</body>
</html>
