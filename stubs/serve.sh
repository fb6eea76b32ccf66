#!/usr/bin/env bash
# Stand-in for the download server, for a run: zips the two sample components (stubs/one, stubs/two),
# writes the sample settings file beside the program with their Urls on 127.0.0.1, and serves the zips
# with Python's own http.server until it is stopped.
# Usage: bash stubs/serve.sh [program folder]   (default src/bin/Debug/net48; PORT sets the port, 8000)
set -e
stubs=$(cd "$(dirname "$0")" && pwd)
program=${1:-$stubs/../src/bin/Debug/net48}
port=${PORT:-8000}
work=${TMPDIR:-/tmp}/configurator-samples
settings=$program/Text8   # the settings file's name is StringTable.GetText8(), "Text8" in the stand-in table
mkdir -p "$work/www"
: > "$settings"
for name in one two; do
  rm -f "$work/www/$name.zip"
  (cd "$stubs/$name" && python3 -m zipfile -c "$work/www/$name.zip" *)
  printf '[%s]\nText23=Sample %s\nUrl=http://127.0.0.1:%s/%s.zip\nFolder=%s/installed/%s\n\n' \
    "$name" "$name" "$port" "$name" "$work" "$name" >> "$settings"
done
echo "settings file: $settings; serving $work/www on http://127.0.0.1:$port/"
exec python3 -m http.server "$port" --bind 127.0.0.1 --directory "$work/www"
