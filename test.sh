#!/usr/bin/env bash
# Installs what is missing, starts the PostgreSQL stand-in with a test database, builds, and runs
# the tests under xvfb-run.
set -euo pipefail
cd "$(dirname "$0")"
need=""
for p in mono-complete xvfb xauth fonts-ipafont-gothic postgresql-15; do dpkg -s $p >/dev/null 2>&1 || need="$need $p"; done
if [ -n "$need" ]; then apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need; fi
bash db/start.sh h1210mt_test
export H1210MT_DB="Host=localhost;Username=postgres;Database=h1210mt_test"
dotnet build -nologo -v q H1210MT.csproj
dotnet build -nologo -v q tests/H1210MT.Tests.csproj
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/Debug/net48/H1210MT.Tests.dll -noappdomain
