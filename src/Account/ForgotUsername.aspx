<%@ Page Language="C#" CodeFile="ForgotUsername.aspx.cs" Inherits="ForgotUsername" %>
<!DOCTYPE html>
<html>
<head><title>Forgot user name</title></head>
<body>
    <a href="Login.aspx">Back to sign in</a>
</body>
</html>
