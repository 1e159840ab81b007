#!/bin/bash
# Tests the started site with curl, as a browser uses it.
site=http://127.0.0.1:8080/Account

# Posts PAGE back with its hidden fields and the event TARGET and ARGUMENT; prints where it redirects.
postback() {
    local page=$(curl -s -b $jar -c $jar $site/$1) fields=()
    for field in __VIEWSTATE __EVENTVALIDATION; do
        [[ $page =~ id=\"$field\"\ value=\"([^\"]*) ]] && fields+=(--data-urlencode "$field=${BASH_REMATCH[1]}")
    done
    curl -s -o /dev/null -w '%{redirect_url}' -b $jar -c $jar "${fields[@]}" --data-urlencode "__EVENTTARGET=$2" --data-urlencode "__EVENTARGUMENT=$3" $site/$1
}

# Signs in as the login pages' script does: asks the sign-in API, then posts its answer back on lnklg.
signin() { postback $1 lnklg "$(curl -s -d "$2" http://127.0.0.1:8080/api/Login.ashx)"; }
client() { signin Login.aspx 'kind=client&user=jsmith&password=client-pass'; }
executive() { signin ExecutiveLogin.aspx 'kind=executive&user=mjones&password=executive-pass'; }

test_forgot_pages_open() {
    curl -sf $site/ForgotPassword.aspx | grep -q '<title>Forgot password</title>' &&
    curl -sf $site/ForgotUsername.aspx | grep -q '<title>Forgot user name</title>'
}

test_client_sign_in() {
    local url=$(client)
    [[ $url == $site/Dashboard.aspx\??* && $url != *jsmith* && $url != *Acme* ]]
}

test_executive_sign_in() {
    local url=$(executive)
    [[ $url == $site/ExecutiveDashboard.aspx\??* && $url != *mjones* ]]
}

test_client_dashboard() {
    client > /dev/null
    local page=$(curl -s -b $jar $site/Dashboard.aspx)
    [[ $page == *'>jsmith<'* && $page == *'>Acme<'* && $page == *navbarNavDropdown* && $page != *executiveMenu* ]]
}

test_executive_dashboard() {
    executive > /dev/null
    local page=$(curl -s -b $jar $site/ExecutiveDashboard.aspx)
    [[ $page == *'>mjones<'* && $page == *executiveMenu* && $page != *navbarNavDropdown* ]]
}

test_client_sign_out() {
    client > /dev/null
    [[ $(postback Dashboard.aspx 'ctl00$lnklg') == $site/Login.aspx ]] &&
    ! curl -s -b $jar $site/Dashboard.aspx | grep -q jsmith
}

test_executive_sign_out() {
    executive > /dev/null
    [[ $(postback ExecutiveDashboard.aspx 'ctl00$lnkexecutivelg') == $site/ExecutiveLogin.aspx ]]
}

passed=0 failed=0
for test in $(compgen -A function test_); do
    jar=$(mktemp)
    if $test; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $test"; fi
done
echo "$passed passed, $failed failed"
[ $failed = 0 ]
