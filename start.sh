#!/bin/bash
# Serves the site at http://127.0.0.1:8080/ in the foreground: src/ at /, stubs/ at /api.
cd "$(dirname "$0")"
fastcgi-mono-server4 /applications=/:$PWD/src,/api:$PWD/stubs /socket=tcp:127.0.0.1:9000 &
trap "kill $!" EXIT
nginx -p "$PWD/" -c nginx.conf
