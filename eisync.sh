#!/bin/bash
# Start command: starts the stand-ins from stubs/ that eisync needs when they are not running yet (the SQL
# Server stand-in creates the internal store from schema.sql when it is missing), then runs eisync.exe in
# bin/ with the arguments given, e.g. ./eisync.sh -a
set -e
cd "$(dirname "$0")/bin"
mkdir -p data
up() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
start() {
    local port=$1; shift
    if ! up "$port"; then
        nohup "$@" > "data/stand-in-$port.log" 2>&1 &
        for _ in $(seq 100); do up "$port" && break; sleep 0.1; done
    fi
}
# the Exchange organisation that the PowerShell and solnobex stand-ins keep
export EXCHANGE_ORG=data/exchange.xml
[ -f "$EXCHANGE_ORG" ] || cp exchange.xml "$EXCHANGE_ORG"
start 14330 mono SqlServer.exe 14330 data EISync=schema.sql Staff=staff.sql
start 3890 bash ldap/slapd.sh data/ldap 3890
start 8780 mono LiveService.exe 8780
[ -f data/parents.db ] || sqlite3 data/parents.db < parents.sql
exec mono eisync.exe "$@"
