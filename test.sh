#!/usr/bin/env bash
# Builds the site and the tests, starts the site on a loopback port, runs every test, and stops the site.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
cd "$root"
port=${TEST_PORT:-18080}
./build.sh
dotnet build tests/Tests.csproj -nologo -v q
export DATA_PATH=/tmp/site-test-data-$port
rm -rf "$DATA_PATH"; mkdir -p "$DATA_PATH"; [ ! -d src/App_Data ] || cp -r src/App_Data/. "$DATA_PATH/"
PORT=$port NO_BUILD=1 RUN_DIR=/tmp/site-test-$port ./start.sh > /tmp/site-test-$port.log 2>&1 &
site=$!
trap 'kill $site 2>/dev/null || true; wait $site 2>/dev/null || true' EXIT
export SITE_URL=http://127.0.0.1:$port
for i in $(seq 1 120); do
    curl -s -o /dev/null -m 60 "$SITE_URL/ElvavexModule/Modules/Edit" && break
    sleep 1
done
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472)
mono "$runner/xunit.console.exe" tests/bin/Tests.dll -noshadow
