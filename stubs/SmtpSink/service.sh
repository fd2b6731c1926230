#!/usr/bin/env bash
# The SMTP stand-in (Program.cs): start|stop it on 127.0.0.1, port and message folder from the
# settings SmtpSink.Port and SmtpSink.Folder. Starting it again while it runs does nothing.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/../.." && pwd)"
. "$ROOT/scripts/settings.sh"
PORT="$(setting SmtpSink.Port)"
FOLDER="$(setting SmtpSink.Folder)"
case "$FOLDER" in /*) ;; *) FOLDER="$ROOT/$FOLDER" ;; esac
PIDFILE="$ROOT/.data/smtpsink.pid"
EXE="$ROOT/bin/stubs/SmtpSink/SmtpSink.exe"

running() { [ -f "$PIDFILE" ] && kill -0 "$(cat "$PIDFILE")" 2>/dev/null; }

case "${1:-start}" in
  start)
    running && exit 0
    [ -f "$EXE" ] || "$ROOT/scripts/build.sh" >&2
    mkdir -p "$ROOT/.data" "$FOLDER"
    nohup mono "$EXE" "$PORT" "$FOLDER" >"$ROOT/.data/smtpsink.log" 2>&1 &
    echo $! >"$PIDFILE"
    for _ in $(seq 1 50); do
      (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && exit 0
      sleep 0.2
    done
    echo "SMTP stand-in did not start, see .data/smtpsink.log" >&2
    exit 1
    ;;
  stop)
    running && kill "$(cat "$PIDFILE")"
    rm -f "$PIDFILE"
    ;;
esac
