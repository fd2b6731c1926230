#!/usr/bin/env bash
# Starts or stops the stand-in of the files API and the Browne receiver (BrowneApi) on
# 127.0.0.1:<setting BrowneApi.Port>; what it receives is kept in var/browneapi/.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/../.." && pwd)"
. "$ROOT/scripts/settings.sh"
PORT="$(setting BrowneApi.Port)"
RUN="$ROOT/var/browneapi"
PID="$RUN/service.pid"
running() { [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null; }
case "${1:-start}" in
  start)
    running && exit 0
    mkdir -p "$RUN"
    nohup mono "$ROOT/bin/stubs/BrowneApi/BrowneApi.exe" "$PORT" "$RUN" >"$RUN/service.log" 2>&1 &
    echo $! >"$PID"
    for _ in $(seq 1 40); do
      grep -q listening "$RUN/service.log" 2>/dev/null && exit 0
      sleep 0.25
    done
    echo "BrowneApi did not start; see $RUN/service.log" >&2; exit 1 ;;
  stop)
    if running; then kill "$(cat "$PID")"; fi
    rm -f "$PID" ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
