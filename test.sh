#!/usr/bin/env bash
# Builds the program, starts what the tests need on a fresh database and runs the tests.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")" && pwd)"
cd "$ROOT"
scripts/build.sh
scripts/db.sh reset
scripts/services.sh start
scripts/web.sh start
dotnet test tests/GeneXusPrograms.Tests/GeneXusPrograms.Tests.csproj -nologo "$@"
