#!/usr/bin/env bash
# Runs a batch program as its Main reads its arguments: ./run.sh NAME ARGS...
# It builds the program when bin/ lacks it and starts the database when it is not running.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")" && pwd)"
[ -f "$ROOT/bin/GxRun.exe" ] || "$ROOT/scripts/build.sh" >&2
"$ROOT/scripts/db.sh" start
cd "$ROOT"
exec mono "$ROOT/bin/GxRun.exe" "$@"
