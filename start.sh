#!/usr/bin/env bash
# Starts the program: the database, the stand-ins and the web host.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")" && pwd)"
cd "$ROOT"
[ -f bin/GxRun.exe ] || scripts/build.sh
scripts/db.sh start
scripts/services.sh start
scripts/web.sh start
. scripts/settings.sh
echo "database: 127.0.0.1:$(setting DB.Port)"
echo "batch programs: ./run.sh NAME ARGS..."
