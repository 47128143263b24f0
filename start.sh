#!/usr/bin/env bash
# Builds the site if needed and serves it in the foreground on 127.0.0.1:PORT (default 8080):
# fastcgi-mono-server4 runs the application from src/, with nginx in front of it. The run's
# configuration, socket and pid file go to a folder of its own under $TMPDIR.
set -euo pipefail
port=${1:-8080}
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/src/TelerikMvcApp68.csproj" -nologo -v quiet
run=${TMPDIR:-/tmp}/telerik-mvc-app68-$port
mkdir -p "$run"
sed -e "s|@PORT@|$port|g" -e "s|@ROOT@|$root|g" -e "s|@RUN@|$run|g" "$root/host/nginx.conf" > "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$root/src" /socket=unix:"$run/mono.sock" &
mono=$!
trap 'kill $mono; rm -rf "$run"' EXIT
echo "Serving on http://127.0.0.1:$port/"
nginx -c "$run/nginx.conf"
