<%@ Page Language="C#" CodeFile="ForgotPassword.aspx.cs" Inherits="ForgotPassword" %>
<!DOCTYPE html>
<html>
<head><title>Forgot password</title></head>
<body>
    <h1>Forgot password</h1>
    <a href="Login.aspx">Back to sign in</a>
</body>
</html>
