#!/usr/bin/env bash
# The web host on 127.0.0.1: nginx (port Web.Port) in front of Mono's FastCGI server for ASP.NET
# (port Web.FastCgiPort), which runs web/ (web.config, the assemblies in web/bin). Pages and
# downloads are NAME.aspx; scripts, style sheets and images that are missing get the stand-ins of
# stubs/GxClasses/Web/Static. Logs and pid files are in .data/web.
#   scripts/web.sh start   start it (restarting the FastCGI server when web/bin changed) and print its address
#   scripts/web.sh stop    stop it
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
RUN="$ROOT/.data/web"
. "$ROOT/scripts/settings.sh"
PORT="$(setting Web.Port)"
FCGI="$(setting Web.FastCgiPort)"

alive() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }

stop_pid() {
  if alive "$1"; then
    local pid; pid="$(cat "$1")"
    kill "$pid" 2>/dev/null || true
    for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
  fi
  rm -f "$1"
}

nginx_conf() {
  local user=""
  [ "$(id -u)" = 0 ] && user="user root root;"
  cat <<CONF
$user
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx.err;
events { worker_connections 256; }
http {
  include /etc/nginx/mime.types;
  default_type application/octet-stream;
  access_log $RUN/access.log;
  client_body_temp_path $RUN/tmp/body;
  fastcgi_temp_path $RUN/tmp/fastcgi;
  proxy_temp_path $RUN/tmp/proxy;
  uwsgi_temp_path $RUN/tmp/uwsgi;
  scgi_temp_path $RUN/tmp/scgi;
  client_max_body_size 64m;
  server {
    listen 127.0.0.1:$PORT;
    root $ROOT/web;
    location ^~ /bin/ { deny all; }
    location = /web.config { deny all; }
    location ^~ /gx-standin/ { alias $ROOT/stubs/GxClasses/Web/Static/; }
    location ~* \.aspx\$ {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$FCGI;
    }
    location ~* \.js\$ { try_files \$uri /gx-standin/gxstandin.js; }
    location ~* \.css\$ { try_files \$uri /gx-standin/blank.css; }
    location ~* \.(gif|png|jpe?g|bmp|ico|svg)\$ { try_files \$uri /gx-standin/placeholder.png; }
  }
}
CONF
}

start() {
  mkdir -p "$RUN/tmp"
  [ -f "$ROOT/web/bin/GeneXusPrograms.dll" ] || "$ROOT/scripts/build.sh"
  # A FastCGI server older than the assemblies runs the old program: start it again.
  if alive "$RUN/fastcgi.pid" && [ -n "$(find "$ROOT/web/bin" "$ROOT/web/web.config" -newer "$RUN/fastcgi.pid" -print -quit)" ]; then
    stop_pid "$RUN/fastcgi.pid"
  fi
  if ! alive "$RUN/fastcgi.pid"; then
    GX_SETTINGS="$ROOT/settings.conf" setsid nohup fastcgi-mono-server4 /applications=/:"$ROOT/web" \
      /socket=tcp:127.0.0.1:"$FCGI" /loglevels=Standard /logfile="$RUN/fastcgi.log" \
      >"$RUN/fastcgi.out" 2>&1 </dev/null &
    echo $! >"$RUN/fastcgi.pid"
  fi
  if ! alive "$RUN/nginx.pid"; then
    nginx_conf >"$RUN/nginx.conf"
    nginx -c "$RUN/nginx.conf" -p "$RUN" -e "$RUN/nginx.err"
  fi
  # The first request starts the application; a page that does not exist answers 404 then.
  local code=""
  for _ in $(seq 1 120); do
    code="$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$PORT/gx-no-such-page.aspx" || true)"
    [ "$code" = 404 ] && break
    sleep 0.5
  done
  if [ "$code" != 404 ]; then
    echo "web host did not start (see $RUN)" >&2
    exit 1
  fi
  echo "web: http://127.0.0.1:$PORT/ (e.g. http://127.0.0.1:$PORT/forum.aspx)"
}

stop() {
  if alive "$RUN/nginx.pid"; then nginx -c "$RUN/nginx.conf" -p "$RUN" -e "$RUN/nginx.err" -s quit || true; fi
  stop_pid "$RUN/fastcgi.pid"
}

case "${1:-start}" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
