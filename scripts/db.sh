#!/usr/bin/env bash
# The project's own MariaDB server on 127.0.0.1, with its data folder in .data/ (ignored by git).
#   scripts/db.sh start   start it (creating the data folder and the databases on first use)
#   scripts/db.sh reset   drop and load every data store again from db/<store>/*.sql
#   scripts/db.sh stop    stop it
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
DATA="$ROOT/.data/mysql"
SOCK="$ROOT/.data/mysqld.sock"
. "$ROOT/scripts/settings.sh"
PORT="$(setting DB.Port)"
STORES="default finanzas usercore"

client() { mariadb --socket="$SOCK" -uroot "$@"; }

start() {
  if [ -S "$SOCK" ] && client -e 'select 1' >/dev/null 2>&1; then return 0; fi
  mkdir -p "$ROOT/.data"
  local fresh=0
  if [ ! -d "$DATA/mysql" ]; then
    mariadb-install-db --no-defaults --datadir="$DATA" --user=root --auth-root-authentication-method=socket \
      --skip-test-db --lower-case-table-names=1 >"$ROOT/.data/install.log" 2>&1
    fresh=1
  fi
  mariadbd --no-defaults --datadir="$DATA" --socket="$SOCK" --port="$PORT" --bind-address=127.0.0.1 \
    --user=root --lower-case-table-names=1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    --pid-file="$ROOT/.data/mysqld.pid" --log-error="$ROOT/.data/mysqld.err" --skip-log-bin >/dev/null 2>&1 &
  for _ in $(seq 1 60); do
    if client -e 'select 1' >/dev/null 2>&1; then break; fi
    sleep 0.5
  done
  client -e 'select 1' >/dev/null
  if [ "$fresh" = 1 ]; then reset; fi
}

reset() {
  client -e "CREATE USER IF NOT EXISTS 'gx'@'127.0.0.1' IDENTIFIED BY 'gx'; CREATE USER IF NOT EXISTS 'gx'@'localhost' IDENTIFIED BY 'gx';"
  for s in $STORES; do
    db="$(setting "Store.$s")"
    client -e "DROP DATABASE IF EXISTS $db; CREATE DATABASE $db CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
      GRANT ALL ON $db.* TO 'gx'@'127.0.0.1'; GRANT ALL ON $db.* TO 'gx'@'localhost';"
    for f in "$ROOT"/db/"$s"/*.sql; do
      [ -e "$f" ] || continue
      client "$db" <"$f"
    done
  done
}

stop() {
  if [ -f "$ROOT/.data/mysqld.pid" ]; then kill "$(cat "$ROOT/.data/mysqld.pid")" 2>/dev/null || true; fi
}

case "${1:-start}" in
  start) start ;;
  reset) start; reset ;;
  stop) stop ;;
  *) echo "usage: $0 start|reset|stop" >&2; exit 2 ;;
esac
