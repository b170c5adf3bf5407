#!/bin/bash
# Stand-in, not part of the program: prepares the Firebird 3 server and the stand-in databases
# for running and testing the program here (the clinic's real records system and karte are absent).
#   stubs/setup.sh   start the server (SYSDBA/masterkey) and create what is missing
# Run as root. Safe to run again: existing databases are kept.
set -eu
HERE=$(cd "$(dirname "$0")/.." && pwd)
BASE=/var/lib/firebird/3.0/data/deathcertificate
PROGDB="$BASE/DEATHCERTIFICATE.FDB"
MICANDB="$BASE/MICAN_DATA\\db\\DCRDB.FDB"     # literal backslashes: one file in BASE
KARTEDB="$BASE/KARTE_DATA\\db\\DCRDB.FDB"
ISQL="isql-fb -q -b -user SYSDBA -password masterkey -ch UTF8"

login() { fbsvcmgr localhost:service_mgr -user SYSDBA -password masterkey -info_server_version >/dev/null 2>&1; }
start() {   # start the server and wait until it listens on localhost:3050
    pidof fbguard >/dev/null || /etc/init.d/firebird3.0 start
    for i in $(seq 30); do (exec 3<>/dev/tcp/127.0.0.1/3050) 2>/dev/null && return 0; sleep 1; done
    echo "setup.sh: Firebird does not listen on 3050" >&2; exit 1
}

# (a) server running, SYSDBA password masterkey (set in embedded mode, as the server's user)
start
if ! login; then
    /etc/init.d/firebird3.0 stop
    echo "CREATE OR ALTER USER SYSDBA PASSWORD 'masterkey' USING PLUGIN Srp; COMMIT;" |
        runuser -u firebird -- isql-fb -q -user SYSDBA /var/lib/firebird/3.0/system/security3.fdb
    start
    login || { echo "setup.sh: cannot log in as SYSDBA/masterkey" >&2; exit 1; }
fi

# (b) folders, owned by the server's user
install -d -o firebird -g firebird "$BASE" "$BASE/MICAN_DATA" "$BASE/KARTE_DATA"

# settings.config of a stand-in folder (elements in the order CheckDB reads them)
config() {
    cat > "$1/settings.config" <<XML
<?xml version="1.0" encoding="utf-8"?>
<Settings>
  <DataFolder>$1</DataFolder>
  <isNetwork>false</isNetwork>
  <NetworkIP></NetworkIP>
  <NetworkFolder></NetworkFolder>
</Settings>
XML
    chown firebird:firebird "$1/settings.config"
}

# makedb FILE SQL: create the database FILE from the script SQL unless it exists
makedb() {
    [ -f "$1" ] && return 0
    echo "CREATE DATABASE 'localhost:$1' DEFAULT CHARACTER SET UTF8;" | $ISQL
    $ISQL -i "$2" "localhost:$1" || { rm -f "$1"; echo "setup.sh: $2 failed" >&2; exit 1; }
    echo "created $1"
}

# (c) the program's database
makedb "$PROGDB" "$HERE/db/schema.sql"
# (d) records-system and karte stand-ins
config "$BASE/MICAN_DATA"
config "$BASE/KARTE_DATA"
makedb "$MICANDB" "$HERE/stubs/mican.sql"
makedb "$KARTEDB" "$HERE/stubs/karte.sql"
