#!/bin/bash
# Starts the LDAP stand-in in the foreground: slapd.sh DATADIR PORT (loads directory.ldif into a new DATADIR).
set -e
here="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$1"
dir="$(cd "$1" && pwd)"
sed -e "s#@DIR@#$dir#; s#@HERE@#$here#" "$here/slapd.conf" > "$dir/slapd.conf"
[ -f "$dir/data.mdb" ] || /usr/sbin/slapadd -q -f "$dir/slapd.conf" -l "$here/directory.ldif"
exec /usr/sbin/slapd -d 0 -f "$dir/slapd.conf" -h "ldap://127.0.0.1:$2/"
