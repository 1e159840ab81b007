<%@ Page Language="C#" CodeFile="ForgotPassword.aspx.cs" Inherits="ForgotPassword" %>
<!DOCTYPE html>
<html>
<head><title>Forgot password</title></head>
<body>
    <a href="Login.aspx">Back to sign in</a>
</body>
</html>
