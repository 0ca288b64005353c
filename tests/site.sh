#!/usr/bin/env bash
# Tries the site's jobs through its pages: the list, an employee's details, back.
set -e
cd "$(dirname "$0")/.."
export PORT=8090
setsid ./start.sh > /tmp/ex02-site.log 2>&1 &
trap "kill -- -$!" EXIT
for i in $(seq 90); do page=$(curl -sf localhost:$PORT/index.aspx) && break; sleep 1; done
field() { grep -o "id=\"$1\" value=\"[^\"]*" <<< "$page" | cut -d'"' -f4; }
post() { page=$(curl -sf localhost:$PORT/$1 --data-urlencode __VIEWSTATE="$(field __VIEWSTATE)" \
    --data-urlencode __EVENTVALIDATION="$(field __EVENTVALIDATION)" -d "$2"); }
check() { grep -qz "$1" <<< "$page" || { echo "FAIL: $2"; exit 1; }; }

check 'Select\$0.*<td>1</td><td>Davolio</td><td>Nancy</td>.*Select\$4.*<td>Buchanan' "list"
post index.aspx '__EVENTTARGET=GridView1&__EVENTARGUMENT=Select%241'
check 'DetailsView.*<td>2</td>.*<td>Fuller</td>.*<td>Andrew</td>' "details"
! grep -qz Davolio <<< "$page" || { echo "FAIL: details of another"; exit 1; }
post Info.aspx Button1=Back
check 'GridView1.*Davolio' "back"
post index.aspx '__EVENTTARGET=GridView1&__EVENTARGUMENT=Select%244'
check '<td>Buchanan</td>' "select after back"
curl -sfo/dev/null localhost:$PORT/Info.aspx
echo "site: passed"
