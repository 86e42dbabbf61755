#!/bin/bash
# Starts the site and checks each job through it as a browser would.
cd "$(dirname "$0")"
setsid ./start > start.log 2>&1 & trap 'kill -- -$!' EXIT
url=http://127.0.0.1:8080/ pass=0 fail=0
for i in $(seq 60); do page=$(curl -sf $url) && break; sleep 2; done
vs=$(sed -n 's/.*id="__VIEWSTATE" value="\([^"]*\)".*/\1/p' <<< "$page")
ev=$(sed -n 's/.*id="__EVENTVALIDATION" value="\([^"]*\)".*/\1/p' <<< "$page")
post() {
  curl -s $url --data-urlencode "__VIEWSTATE=$vs" --data-urlencode "__EVENTVALIDATION=$ev" -d "uiArg1=$1&uiOp=$2&uiArg2=$3"
}
check() { if grep -q "$2" <<< "$3"; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }
check "page shows the calculator" 'uiArg1.*"add".*"subtract".*uiArg2.*value="=".*uiResult' "$(tr -d '\n' <<< "$page")"
check "7 + 5 shows 12, keeps 7 and 5" 'value="7".*value="5".*>12<' "$(post 7 add 5 | tr -d '\n')"
check "7 - 12 shows -5" '>-5<' "$(post 7 subtract 12)"
check "bad entry shows Invalid input" '>Invalid input<' "$(post abc add 1)"
check "unknown operation shows 0" '>0<' "$(post 7 multiply 5)"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
