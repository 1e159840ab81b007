<%@ Page Language="C#" CodeFile="ForgotUsername.aspx.cs" Inherits="ForgotUsername" %>
<!DOCTYPE html>
<html>
<head><title>Forgot user name</title></head>
<body>
    <h1>Forgot user name</h1>
    <a href="Login.aspx">Back to sign in</a>
</body>
</html>
