// Sends the user name and password to the sign-in API; posts its answer back on lnklg, or says it was refused.
function signIn(kind) {
    var body = new URLSearchParams({ kind: kind, user: document.getElementById('user').value, password: document.getElementById('password').value });
    fetch('/api/Login.ashx', { method: 'POST', body: body }).then(function (response) {
        if (response.ok) response.text().then(function (answer) { __doPostBack('lnklg', answer); });
        else document.getElementById('message').textContent = 'Wrong user name or password.';
    });
    return false;
}
