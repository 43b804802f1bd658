#!/usr/bin/env bash
# Starts PostgreSQL with the sample database if it is not running, builds, and starts H1210MT.exe
# with Mono from its output folder on the current DISPLAY.
set -euo pipefail
cd "$(dirname "$0")"
bash db/start.sh h1210mt keep
dotnet build -nologo -v q H1210MT.csproj
cd bin/Debug/net48
exec mono H1210MT.exe
