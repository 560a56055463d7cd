#!/usr/bin/env bash
# The page job: starts the site with start.sh, requests / as a browser would, checks the player and the files it names.
cd "$(dirname "$0")/.."
./start.sh > /tmp/flvvideo.log 2>&1 & pid=$!
trap 'kill $pid' EXIT
site=http://127.0.0.1:8080
for i in $(seq 300); do page=$(curl -sf $site/) && break; kill -0 $pid || break; sleep 1; done
swf=$(sed -n 's/.*"palyer_flv" value="\([^"]*\)".*/\1/p' src/FlvVideo/FlvVideo/Web.config)
pass=0 fail=0
check() { local name=$1; shift; if "$@"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $name"; fi; }
has() { grep -qF -- "$1" <<< "$page"; }
check "player at 500x400" [ "$(grep -oF 'width=500 height=400' <<< "$page" | wc -l)" = 2 ]
check "palyer_flv set in Web.config" [ -n "$swf" ]
check "movie from Web.config" has "<param name='movie' value=$swf>"
check "embed src from Web.config" has "<embed src=$swf "
check "video in FlashVars" has "vcastr_file=/Plugins/Horses.flv&"
for f in Plugins/Horses.flv "$swf"; do
    check "$f answers 200" [ "$(curl -so /dev/null -w '%{http_code}' $site/$f)" = 200 ]
done
echo "$pass passed, $fail failed"
[ $fail = 0 ] || { cat /tmp/flvvideo.log; exit 1; }
