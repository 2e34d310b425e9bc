#!/usr/bin/env bash
# Stand-in for Active Directory: starts (or stops) a private OpenLDAP slapd on 127.0.0.1, loaded
# with school.ldif. Usage: bash stubs/slapd.sh start|stop
# Settings: LDAP_PORT (default 3890), LDAP_DIR (default /tmp/school-slapd).
set -eu
here=$(cd "$(dirname "$0")" && pwd)
port=${LDAP_PORT:-3890}
dir=${LDAP_DIR:-/tmp/school-slapd}
stop() {
  if [ -f "$dir/slapd.pid" ]; then
    kill "$(cat "$dir/slapd.pid")" 2>/dev/null || true
    for _ in $(seq 50); do [ -f "$dir/slapd.pid" ] || break; sleep 0.1; done
  fi
  rm -rf "$dir"
}
case "${1:-}" in
  start)
    stop
    mkdir -p "$dir/data"
    sed "s|@DIR@|$dir|g" "$here/slapd.conf" > "$dir/slapd.conf"
    /usr/sbin/slapadd -f "$dir/slapd.conf" -l "$here/school.ldif" -q
    /usr/sbin/slapd -f "$dir/slapd.conf" -h "ldap://127.0.0.1:$port/"
    for _ in $(seq 50); do
      ldapsearch -x -H "ldap://127.0.0.1:$port/" -b dc=school,dc=local -s base >/dev/null 2>&1 && exit 0
      sleep 0.2
    done
    echo "slapd did not start on 127.0.0.1:$port" >&2; exit 1;;
  stop) stop;;
  *) echo "usage: $0 start|stop" >&2; exit 2;;
esac
