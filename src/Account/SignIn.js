// Posts the sign-in API's answer back on lnklg, or says that it refused.
function signIn(kind) {
    var body = new URLSearchParams({ kind: kind, user: user.value, password: password.value });
    fetch('/api/Login.ashx', { method: 'POST', body: body }).then(function (response) {
        if (response.ok) response.text().then(function (answer) { __doPostBack('lnklg', answer); });
        else message.textContent = 'Wrong user name or password.';
    });
    return false;
}
