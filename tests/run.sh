#!/usr/bin/env bash
# Builds and starts the site with start.sh, checks its pages over HTTP, then stops it.
cd "$(dirname "$0")/.."
url=http://127.0.0.1:8080
./start.sh > /tmp/boundpanelbar.log 2>&1 &
trap 'kill $!' EXIT
for i in $(seq 120); do curl -sf -o /dev/null "$url/Home/Products?categoryId=1" && break; sleep 1; done
pass=0 fail=0

check() # name, path, status, then strings the body holds ("!string": does not hold)
{
    local out status ok=1
    out=$(curl -s -w '%{http_code}' "$url$2"); status=${out: -3}; out=${out%???}
    [ "$status" = "$3" ] || ok=0
    for s in "${@:4}"; do
        if [[ $s == !* ]]; then grep -qF -- "${s#!}" <<< "$out" && ok=0; else grep -qF -- "$s" <<< "$out" || ok=0; fi
    done
    if [ $ok = 1 ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1 (status $status)"; fi
}

check "Products lists a category's products" "/Home/Products?categoryId=2" 200 \
    '<ul id="ProductCategory-2">' '<li>Desk 1</li>' '<li>Desk 2</li>' '<li>Desk 3</li>' '!Chair'
check "an unknown category gives an empty list" "/Home/Products?categoryId=9" 200 '<ul id="ProductCategory-9">' '!<li>'
check "Index lists each category with its own Url" "/" 200 '<a href="/Home/Products?categoryId=1">Chairs</a>' \
    '<a href="/Home/Products?categoryId=2">Desks</a>' '<a href="/Home/Products?categoryId=3">Lights</a>'
check "Products without categoryId fails" "/Home/Products" 500

echo "$pass passed, $fail failed"
[ $fail = 0 ]
