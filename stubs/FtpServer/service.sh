#!/usr/bin/env bash
# Starts or stops the FTP stand-in (stubs/FtpServer) on 127.0.0.1, port of setting FtpServer.Port,
# a folder per host under setting FtpServer.Root:  service.sh start|stop
set -euo pipefail
. "$(dirname "$0")/../../scripts/standin.sh"
ROOT="$(cd "$(dirname "$0")/../.." && pwd)"
FOLDER="$(setting FtpServer.Root)"
case "$FOLDER" in /*) ;; *) FOLDER="$ROOT/$FOLDER" ;; esac
standin "${1:-start}" FtpServer "$(setting FtpServer.Port)" "$(setting FtpServer.Port)" "$FOLDER"
