#!/usr/bin/env bash
# Starts or stops the stand-in of the files API and the Browne receiver (BrowneApi) on
# 127.0.0.1:<setting BrowneApi.Port>; what it receives is kept in var/browneapi/.
set -euo pipefail
. "$(dirname "$0")/../../scripts/standin.sh"
ROOT="$(cd "$(dirname "$0")/../.." && pwd)"
mkdir -p "$ROOT/var/browneapi"
standin "${1:-start}" BrowneApi "$(setting BrowneApi.Port)" "$(setting BrowneApi.Port)" "$ROOT/var/browneapi"
