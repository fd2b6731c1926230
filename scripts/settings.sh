# Sourced by the scripts: setting NAME of settings.conf, overridden by settings.local.conf.
setting() {
  local root; root="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
  local v=""
  for f in "$root/settings.conf" "$root/settings.local.conf"; do
    [ -f "$f" ] || continue
    local x; x="$(sed -n "s/^$1 *= *//Ip" "$f" | tail -1)"
    [ -n "$x" ] && v="$x"
  done
  echo "$v"
}
