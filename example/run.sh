#!/bin/bash
# Builds the component, then serves this folder as an ASP.NET application:
# fastcgi-mono-server4 on 127.0.0.1:$FASTCGI_PORT, nginx in front on 127.0.0.1:$HTTP_PORT.
# Stays in the foreground; Ctrl-C stops both.
set -e
APP="$(cd "$(dirname "$0")" && pwd)"
export APP HTTP_PORT="${HTTP_PORT:-8731}" FASTCGI_PORT="${FASTCGI_PORT:-9731}"
export STATE="$(mktemp -d /tmp/netcustomupload-example.XXXXXX)"
chmod 755 "$STATE"

dotnet build "$APP/../src/NetCustomUpload.csproj" -c Release -nologo -v q
mkdir -p "$APP/bin" "$APP/files"
cp "$APP/../src/bin/Release/net48/NetCustomUpload.dll" "$APP/bin/"

sed -e "s|\${STATE}|$STATE|g; s|\${APP}|$APP|g; s|\${HTTP_PORT}|$HTTP_PORT|g; s|\${FASTCGI_PORT}|$FASTCGI_PORT|g" \
	"$APP/nginx.conf" > "$STATE/nginx.conf"

fastcgi-mono-server4 /applications=/:"$APP" /socket=tcp:127.0.0.1:$FASTCGI_PORT &
MONO=$!
nginx -p "$STATE" -c "$STATE/nginx.conf" -g 'daemon off;' &
NGINX=$!
trap 'kill $NGINX $MONO 2>/dev/null; wait; rm -rf "$STATE"' EXIT INT TERM
echo "Serving $APP on http://127.0.0.1:$HTTP_PORT/upload.ashx (Ctrl-C stops)"
wait
