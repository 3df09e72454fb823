#!/usr/bin/env bash
# Serves the site on http://127.0.0.1:8080/: nginx passes requests to fastcgi-mono-server4.
# Stopping this script (Ctrl-C or kill) stops both.
cd "$(dirname "$0")"
trap 'kill $(jobs -p) 2>/dev/null; wait' EXIT
trap exit INT TERM
fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf &
wait -n
