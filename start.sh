#!/usr/bin/env bash
# Builds the site, then serves src/ on http://127.0.0.1:8080/ (nginx in front of fastcgi-mono-server4) until stopped.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap exit INT TERM
fastcgi-mono-server4 --applications=/:"$PWD/src" --socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/" -c nginx.conf -e stderr -g 'daemon off; pid /tmp/boundpanelbar-nginx.pid;' &
wait -n
