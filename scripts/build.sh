#!/usr/bin/env bash
# Builds the program, the runtime stand-in and the launcher into bin/.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
dotnet build "$ROOT/stubs/GxRun/GxRun.csproj" -c Release -o "$ROOT/bin" -nologo -v q -clp:ErrorsOnly "$@"
