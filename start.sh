#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:8080/ (fastcgi-mono-server4 behind nginx) until stopped.
set -e
cd "$(dirname "$0")"
dotnet build src/FlvVideo/FlvVideo -nologo -v q -nodeReuse:false -p:UseSharedCompilation=false
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap exit TERM INT
fastcgi-mono-server4 /applications=/:"$PWD"/src/FlvVideo/FlvVideo /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf -e stderr -g 'daemon off;' &
wait
