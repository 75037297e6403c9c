#!/bin/bash
# Serves the site in src/ on http://127.0.0.1:$PORT/ (default 8080): fastcgi-mono-server4 on
# 127.0.0.1:$FASTCGI_PORT (default PORT + 1) behind nginx.
set -e
here=$(cd "$(dirname "$0")" && pwd)
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-$((PORT + 1))}
run=${TMPDIR:-/tmp}/masterpages-$PORT
mkdir -p "$run"
sed -e "s|@RUN@|$run|g; s|@PORT@|$PORT|g; s|@FASTCGI_PORT@|$FASTCGI_PORT|g; s|@ROOT@|$here/src|g" \
	"$here/nginx.conf" >"$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$here/src/" /socket=tcp:127.0.0.1:$FASTCGI_PORT &
exec nginx -p "$run" -c "$run/nginx.conf" -g 'daemon off;'
