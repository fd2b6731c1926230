# Sourced by each stubs/NAME/service.sh: starts or stops the stand-in program
# bin/stubs/NAME/NAME.exe on 127.0.0.1 (pid and log in .data/), waiting until it answers on its port.
#   standin start|stop NAME PORT [ARGS...]
. "$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)/settings.sh"
standin() {
  local action="$1" name="$2" port="$3"; shift 3
  local root; root="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
  local pid="$root/.data/${name,,}.pid" log="$root/.data/${name,,}.log" exe="$root/bin/stubs/$name/$name.exe"
  case "$action" in
    start)
      if [ -f "$pid" ] && kill -0 "$(cat "$pid")" 2>/dev/null; then return 0; fi
      [ -f "$exe" ] || "$root/scripts/build.sh" >&2
      mkdir -p "$root/.data"
      nohup mono "$exe" "$@" >"$log" 2>&1 &
      echo $! >"$pid"
      for _ in $(seq 1 60); do
        (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && return 0
        sleep 0.5
      done
      echo "$name stand-in did not start, see $log" >&2
      return 1 ;;
    stop)
      if [ -f "$pid" ]; then kill "$(cat "$pid")" 2>/dev/null || true; rm -f "$pid"; fi ;;
    *) echo "usage: service.sh start|stop" >&2; return 2 ;;
  esac
}
