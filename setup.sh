#!/usr/bin/env bash
# Installs the Debian packages that the program and its tests need.
set -euo pipefail
PKGS="mono-complete mariadb-server nginx-light mono-fastcgi-server4 curl"
missing=""
for p in $PKGS; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq
  apt-get install -y -qq $missing
fi
