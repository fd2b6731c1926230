#!/usr/bin/env bash
# Starts or stops the schedule service stand-in (stubs/SoapSch, the SOAP service of SdtBravarex) on
# 127.0.0.1, port of setting SoapSch.Port:  service.sh start|stop
set -euo pipefail
. "$(dirname "$0")/../../scripts/standin.sh"
standin "${1:-start}" SoapSch "$(setting SoapSch.Port)" "$(setting SoapSch.Port)"
