#!/usr/bin/env bash
# Active Directory stand-in: OpenLDAP's slapd (Debian packages slapd, ldap-utils) serving the
# configuration partition that InfoCollector reads. Usage (as root: it listens on port 389):
#   ldap.sh start HOST_DIR   lays out config and database in HOST_DIR/ldap, starts slapd, waits
#                            (with STANDIN_AD=none the root DSE names no configuration partition)
#   ldap.sh stop HOST_DIR    stops it and takes the host names below out of /etc/hosts
# The program binds serverless ("LDAP://RootDSE", "LDAP://CN=...,DC=standin,DC=local"); Mono reads
# the part after "LDAP://" as a host name, so each such path is added as an alias of localhost.
set -euo pipefail
data=$(cd "$(dirname "$0")" && pwd)/ldap
action=${1:?start or stop}; ldap=$2/ldap
configuration=CN=Configuration,DC=standin,DC=local
names=(RootDSE "$configuration" "CN=RENVILIA8.0,CN=DaldarioLab,CN=Services,$configuration")

# Ends the slapd whose pid file is $1, if any, and waits for it.
halt() {
    [ -f "$1" ] || return 0
    pid=$(cat "$1")
    kill "$pid" 2>/dev/null || true
    while kill -0 "$pid" 2>/dev/null; do sleep 0.1; done
}

stop() {
    halt "$ldap/slapd.pid"
    hosts=$(awk -v names="${names[*]}" 'BEGIN { n = split(tolower(names), a, " "); for (i = 1; i <= n; i++) drop[a[i]] }
        { line = $1; kept = 0
          for (i = 2; i <= NF; i++) if (tolower($i) in drop) continue; else { line = line " " $i; kept++ }
          print (NF > 1 && kept < NF - 1) ? line : $0 }' /etc/hosts)
    printf '%s\n' "$hosts" > /etc/hosts
}

case $action in
stop) stop ;;
start)
    stop
    # Debian's own slapd (started by the package) would hold port 389.
    halt /run/slapd/slapd.pid
    rm -rf "$ldap"; mkdir -p "$ldap/db"; ldap=$(cd "$ldap" && pwd)
    # STANDIN_AD=none: a plain directory, whose root DSE names no configuration partition.
    sed -e "s|@LDAP@|$ldap|g" -e "s|@DATA@|$data|g" "$data/slapd.conf" |
        if [ "${STANDIN_AD:-}" = none ]; then grep -v '^rootDSE'; else cat; fi > "$ldap/slapd.conf"
    sed "s|@SERVER@|$(hostname)|g" "$data/data.ldif" > "$ldap/data.ldif"
    slapadd -q -f "$ldap/slapd.conf" -l "$ldap/data.ldif"
    hosts=$(sed -E "0,/^[^#]*\slocalhost(\s.*)?$/s//& ${names[*]}/" /etc/hosts)
    printf '%s\n' "$hosts" > /etc/hosts
    slapd -f "$ldap/slapd.conf" -h ldap://localhost/
    for _ in $(seq 50); do
        ldapsearch -x -LLL -H ldap://RootDSE/ -b '' -s base namingContexts 2>/dev/null |
            grep -q namingContexts && exit 0
        sleep 0.2
    done
    echo "ldap.sh: slapd does not answer" >&2; exit 1 ;;
esac
