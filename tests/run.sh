#!/bin/bash
# Tests the started site at http://127.0.0.1:8080/ with curl, as a browser uses it.
site=http://127.0.0.1:8080

test_forgot_pages_open() {
    curl -sf $site/Account/ForgotPassword.aspx | grep -q '<title>Forgot password</title>' &&
    curl -sf $site/Account/ForgotUsername.aspx | grep -q '<title>Forgot user name</title>'
}

passed=0 failed=0
for test in $(compgen -A function test_); do
    jar=$(mktemp)
    if $test; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $test"; fi
done
echo "$passed passed, $failed failed"
[ $failed = 0 ]
