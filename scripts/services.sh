#!/usr/bin/env bash
# Starts or stops the stand-ins of outside servers: every stubs/*/service.sh, with start|stop.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
for s in "$ROOT"/stubs/*/service.sh; do
  [ -e "$s" ] || continue
  bash "$s" "${1:-start}"
done
