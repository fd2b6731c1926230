#!/usr/bin/env bash
# Starts or stops the schedule service stand-in (stubs/SoapSch, the SOAP service of SdtBravarex) on
# 127.0.0.1, port of setting SoapSch.Port:  service.sh start|stop
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/../.." && pwd)"
. "$ROOT/scripts/settings.sh"
PORT="$(setting SoapSch.Port)"
PID="$ROOT/.data/soapsch.pid"
running() { [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null; }
case "${1:-start}" in
  start)
    running && exit 0
    mkdir -p "$ROOT/.data"
    nohup mono "$ROOT/bin/stubs/SoapSch/SoapSch.exe" "$PORT" >"$ROOT/.data/soapsch.log" 2>&1 &
    echo $! >"$PID"
    for _ in $(seq 1 60); do
      (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && exit 0
      sleep 0.5
    done
    echo "schedule service stand-in did not start, see .data/soapsch.log" >&2; exit 1 ;;
  stop)
    if running; then kill "$(cat "$PID")"; fi
    rm -f "$PID" ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
