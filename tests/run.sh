#!/bin/bash
# Tests the started site at http://127.0.0.1:8080/ with curl, as a browser uses it.
site=http://127.0.0.1:8080

# Posts PAGE back as its form does, with its hidden fields, and event TARGET and ARGUMENT; prints where it redirects.
postback() {
    local page=$(curl -s -b $jar -c $jar $site/Account/$1) fields=()
    for field in __VIEWSTATE __EVENTVALIDATION; do
        [[ $page =~ id=\"$field\"\ value=\"([^\"]*) ]] && fields+=(--data-urlencode "$field=${BASH_REMATCH[1]}")
    done
    curl -s -o /dev/null -w '%{redirect_url}' -b $jar -c $jar "${fields[@]}" \
        --data-urlencode "__EVENTTARGET=$2" --data-urlencode "__EVENTARGUMENT=$3" $site/Account/$1
}

# Signs in on PAGE as its script does: asks the sign-in API, then posts its answer back on lnklg.
signin() {
    postback $1 lnklg "$(curl -s -d "kind=$2&user=$3&password=$4" $site/api/Login.ashx)"
}

test_forgot_pages_open() {
    curl -sf $site/Account/ForgotPassword.aspx | grep -q '<title>Forgot password</title>' &&
    curl -sf $site/Account/ForgotUsername.aspx | grep -q '<title>Forgot user name</title>'
}

test_client_sign_in() {
    local url=$(signin Login.aspx client jsmith client-pass)
    [[ $url == $site/Account/Dashboard.aspx\??* && $url != *jsmith* && $url != *Acme* ]]
}

test_executive_sign_in() {
    local url=$(signin ExecutiveLogin.aspx executive mjones executive-pass)
    [[ $url == $site/Account/ExecutiveDashboard.aspx\??* && $url != *mjones* ]]
}

passed=0 failed=0
for test in $(compgen -A function test_); do
    jar=$(mktemp)
    if $test; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $test"; fi
done
echo "$passed passed, $failed failed"
[ $failed = 0 ]
