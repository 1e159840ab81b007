<%@ Page Language="C#" CodeFile="ExecutiveLogin.aspx.cs" Inherits="ExecutiveLogin" EnableEventValidation="false" %>
<!DOCTYPE html>
<html>
<head><title>Executive sign in</title><script src="SignIn.js"></script></head>
<body>
    <form runat="server">
        <input id="user" placeholder="User name" />
        <input id="password" type="password" placeholder="Password" />
        <asp:LinkButton ID="lnklg" runat="server" OnClick="lnklg_Click" OnClientClick="return signIn('executive');">Sign in</asp:LinkButton>
        <span id="message"></span>
    </form>
</body>
</html>
