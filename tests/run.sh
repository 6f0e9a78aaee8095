#!/bin/bash
# One check a job of the user-detail control, through the site as `make run` serves it.
cd "$(dirname "$0")/.."
setsid make run > "$(mktemp)" 2>&1 &
trap "kill -- -$!" EXIT
url=http://127.0.0.1:8080/
for i in $(seq 120); do page=$(curl -sf $url) && break; sleep 1; done
passed=0 failed=0

check() { # name, then what the page must hold
    for pattern in "${@:2}"; do
        grep -qF -- "$pattern" <<< "$page" || { echo "FAIL $1: no $pattern"; failed=$((failed + 1)); return; }
    done
    passed=$((passed + 1))
}

hidden() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$page"; }

post() { # event target, then the controls' name=value: posts the form back with its state, as a browser does
    local args=(-d "__EVENTTARGET=$1") field
    for field in "${@:2}"; do args+=(--data-urlencode "Detail\$$field"); done
    page=$(curl -s $url --data-urlencode "__VIEWSTATE=$(hidden __VIEWSTATE)" \
        --data-urlencode "__EVENTVALIDATION=$(hidden __EVENTVALIDATION)" "${args[@]}")
}

check open '"-1">(none)<' '"Sales">Sales<' '>Engineering<' '"10000">Standard<' '"10001">Power<' \
    '>User<' '>1280x1024<' '>Off<' '>On<' '>Disabled<' '>None<' '>Balanced<'

post 'Detail$ComboUserPolicy' ComboUserPolicy=10001 ComboParentGroup=-1
check pick '>Admin<' '>1920x1080<' '>On<' '>Manual<' '>Both ways<' '>Full<' '>Best<'

save() { # parent group, policy
    post '' SaveBtn=Save ComboParentGroup=$1 ComboUserPolicy=$2 TextUserID=u7 TextUpnInput=ann@x.org \
        TextPassword=s3cret TextFirstName=Ann TextLastName=Lee 'TextDisplayName=Ann Lee' TextPhone=555-0100
}
save -1 10001
check save 'UPN: ann@x.org<' 'Password: s3cret<' 'FirstName: Ann<' 'LastName: Lee<' 'DisplayName: Ann Lee<' \
    'ParentGroup: <' 'PolicyID: 10001<' 'Phone: 555-0100<'

# From a new page: the details of the first load stay after the postback.
page=$(curl -s $url)
save Sales 10000
check 'save with a group' 'ParentGroup: Sales<' '>Balanced<'

echo "$passed passed, $failed failed"
[ $failed = 0 ]
