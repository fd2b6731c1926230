#!/usr/bin/env bash
# Starts or stops the SCH API stand-in (stubs/SchApi) on 127.0.0.1:SchApi.Port: service.sh start|stop.
# Its records and request log are kept in var/schapi/.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/../.." && pwd)"
. "$ROOT/scripts/settings.sh"
PORT="$(setting SchApi.Port)"
RUN="$ROOT/var/schapi"
EXE="$ROOT/bin/stubs/SchApi/SchApi.exe"

up() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }

start() {
  if [ -f "$RUN/schapi.pid" ] && kill -0 "$(cat "$RUN/schapi.pid")" 2>/dev/null && up; then return 0; fi
  [ -f "$EXE" ] || "$ROOT/scripts/build.sh" >&2
  mkdir -p "$RUN"
  nohup mono "$EXE" >"$RUN/schapi.out" 2>&1 &
  echo $! >"$RUN/schapi.pid"
  for _ in $(seq 1 40); do up && return 0; sleep 0.25; done
  echo "SCH API stand-in did not start (see $RUN/schapi.out)" >&2
  return 1
}

stop() {
  if [ -f "$RUN/schapi.pid" ]; then kill "$(cat "$RUN/schapi.pid")" 2>/dev/null || true; rm -f "$RUN/schapi.pid"; fi
}

case "${1:-start}" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
