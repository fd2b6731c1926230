#!/usr/bin/env bash
# Starts or stops the SCH API stand-in (stubs/SchApi) on 127.0.0.1:SchApi.Port: service.sh start|stop.
# Its records and request log are kept in var/schapi/.
set -euo pipefail
. "$(dirname "$0")/../../scripts/standin.sh"
standin "${1:-start}" SchApi "$(setting SchApi.Port)"
