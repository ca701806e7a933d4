#!/usr/bin/env bash
# Starts the add-in as Outlook would show it: builds, starts the WelnoNex server stand-in (127.0.0.1:5080) and the
# add-in (127.0.0.1:5000), then the Outlook stand-in on its mailbox. Arguments go to stubs/outlook/launch.mjs
# (--message N|none, --screenshot file.png); "./start.sh test" runs the end-to-end test instead.
# Installs what it needs when missing: npm packages, Debian chromium.
set -euo pipefail
cd "$(dirname "$0")"

if [ ! -x /usr/bin/chromium ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq chromium >/dev/null
fi
[ -d stubs/outlook/node_modules ] || (cd stubs/outlook && npm ci --no-audit --no-fund)

dotnet build WelnoNex.sln -v q -nologo
setsid dotnet run --no-build --project stubs/WelnoNexApi > "${TMPDIR:-/tmp}/welnonex-api.log" 2>&1 &
api=$!
setsid dotnet run --no-build --project WelnoNex.Office.Outlook > "${TMPDIR:-/tmp}/welnonex-addin.log" 2>&1 &
addin=$!
trap 'kill -- -$api -$addin 2>/dev/null || true' EXIT

for url in http://127.0.0.1:5080/blazorservice/getavailableorgs http://127.0.0.1:5000/; do
    for _ in $(seq 60); do
        curl -s -o /dev/null "$url" && break
        sleep 1
    done
done

if [ "${1:-}" = "test" ]; then
    node --test stubs/outlook/e2e.test.mjs
else
    node stubs/outlook/launch.mjs "$@"
fi
