#!/usr/bin/env bash
# The SMTP stand-in (Program.cs): start|stop it on 127.0.0.1, port and message folder from the
# settings SmtpSink.Port and SmtpSink.Folder. Starting it again while it runs does nothing.
set -euo pipefail
. "$(dirname "$0")/../../scripts/standin.sh"
ROOT="$(cd "$(dirname "$0")/../.." && pwd)"
FOLDER="$(setting SmtpSink.Folder)"
case "$FOLDER" in /*) ;; *) FOLDER="$ROOT/$FOLDER" ;; esac
mkdir -p "$FOLDER"
standin "${1:-start}" SmtpSink "$(setting SmtpSink.Port)" "$(setting SmtpSink.Port)" "$FOLDER"
