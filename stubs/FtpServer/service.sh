#!/usr/bin/env bash
# Starts or stops the FTP stand-in (stubs/FtpServer) on 127.0.0.1, port of setting FtpServer.Port,
# a folder per host under setting FtpServer.Root:  service.sh start|stop
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/../.." && pwd)"
. "$ROOT/scripts/settings.sh"
PORT="$(setting FtpServer.Port)"
FOLDER="$(setting FtpServer.Root)"
case "$FOLDER" in /*) ;; *) FOLDER="$ROOT/$FOLDER" ;; esac
PID="$ROOT/.data/ftpserver.pid"
running() { [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null; }
case "${1:-start}" in
  start)
    running && exit 0
    mkdir -p "$ROOT/.data"
    nohup mono "$ROOT/bin/stubs/FtpServer/FtpServer.exe" "$PORT" "$FOLDER" >"$ROOT/.data/ftpserver.log" 2>&1 &
    echo $! >"$PID"
    for _ in $(seq 1 60); do
      (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && exit 0
      sleep 0.5
    done
    echo "ftp stand-in did not start, see .data/ftpserver.log" >&2; exit 1 ;;
  stop)
    if running; then kill "$(cat "$PID")"; fi
    rm -f "$PID" ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
