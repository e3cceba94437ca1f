#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:8080/: fastcgi-mono-server4 behind nginx.
set -e
cd "$(dirname "$0")"
dotnet build src/WebAppSample1 -v q -nologo
fastcgi-mono-server4 /applications=/:src/WebAppSample1 /socket=tcp:127.0.0.1:9000 &
exec nginx -p "$PWD/" -c nginx.conf
