#!/usr/bin/env bash
# Builds the program, the runtime stand-in and the launcher into bin/ (and web/bin for the web host).
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
dotnet build "$ROOT/stubs/GxRun/GxRun.csproj" -c Release -o "$ROOT/bin" -nologo -v q -clp:ErrorsOnly "$@"
# The web host loads the same assemblies from web/bin.
mkdir -p "$ROOT/web/bin"
for f in "$ROOT"/bin/*.dll; do cmp -s "$f" "$ROOT/web/bin/$(basename "$f")" || cp "$f" "$ROOT/web/bin/"; done
# The stand-ins of outside servers, each a program of its own in stubs/NAME/ (with a service.sh).
for svc in "$ROOT"/stubs/*/service.sh; do
  [ -e "$svc" ] || continue
  dir="$(dirname "$svc")"
  for proj in "$dir"/*.csproj; do
    [ -e "$proj" ] || continue
    dotnet build "$proj" -c Release -o "$ROOT/bin/stubs/$(basename "$dir")" -nologo -v q -clp:ErrorsOnly
  done
done
