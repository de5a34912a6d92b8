#!/bin/sh
# Builds the site and serves it at http://127.0.0.1:8080/: nginx passes requests to
# fastcgi-mono-server4 on 127.0.0.1:9000. Ctrl-C stops both.
cd "$(dirname "$0")" && dotnet build ETFDemoSite35.Templates || exit 1
nginx -p "$PWD/" -c nginx.conf &
exec fastcgi-mono-server4 /applications=/:"$PWD/ETFDemoSite35.Templates" /socket=tcp:127.0.0.1:9000
