#!/bin/bash
# Brings up (start) or down (stop) what the client needs: MariaDB in Oracle mode with a data folder in a
# temp dir, loaded with stubs/oracle.sql, db/*.sql and tests/data/*.sql, and the application-server stand-in.
# Used by run.sh and by the tests. Ports: database 33306, server 18086 (as in the App.config files);
# ZLGL_DB_PORT / ZLGL_SERVER_PORT move them (the client's App.config must then say the same).
ROOT=$(cd "$(dirname "$0")/.." && pwd)
RUN=/tmp/zlgl-services-$(echo -n "$ROOT" | md5sum | cut -c1-8)
DB_PORT=${ZLGL_DB_PORT:-33306}
SQL="mariadb --no-defaults -uroot -h127.0.0.1 -P$DB_PORT"

stop() {
    for p in server db; do
        if [ -f $RUN/$p.pid ]; then
            pid=$(cat $RUN/$p.pid)
            kill $pid 2>/dev/null
            for i in $(seq 100); do kill -0 $pid 2>/dev/null || break; sleep 0.1; done
        fi
    done
    rm -rf $RUN
}

start() {
    stop
    for port in $DB_PORT ${ZLGL_SERVER_PORT:-18086}; do
        (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && { echo "port $port is in use"; return 1; }
    done
    mkdir -p $RUN
    mariadb-install-db --no-defaults --user=root --datadir=$RUN/data --auth-root-authentication-method=normal \
        --skip-test-db --lower-case-table-names=1 > $RUN/db.log 2>&1 || { cat $RUN/db.log; return 1; }
    setsid /usr/sbin/mariadbd --no-defaults --user=root --datadir=$RUN/data --socket=$RUN/db.sock --pid-file=$RUN/db.pid \
        --bind-address=127.0.0.1 --port=$DB_PORT --sql-mode=ORACLE --lower-case-table-names=1 \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci --skip-log-bin >> $RUN/db.log 2>&1 < /dev/null &
    for i in $(seq 100); do $SQL -e "select 1" > /dev/null 2>&1 && break; sleep 0.2; done
    $SQL -e "CREATE DATABASE zlgl" || { cat $RUN/db.log; return 1; }
    for f in "$ROOT"/stubs/oracle.sql "$ROOT"/db/*.sql "$ROOT"/tests/data/*.sql; do
        [ -f "$f" ] && { $SQL --default-character-set=utf8mb4 zlgl < "$f" || { echo "failed: $f"; return 1; }; }
    done
    ZLGL_DB="Server=127.0.0.1;Port=$DB_PORT;Database=zlgl;User ID=root;TreatTinyAsBoolean=false" \
        setsid mono "$ROOT"/stubs/Server/bin/Debug/net48/ZLGL.Server.exe > $RUN/server.log 2>&1 < /dev/null &
    echo $! > $RUN/server.pid
    for i in $(seq 150); do grep -q ready $RUN/server.log && return 0; sleep 0.2; done
    cat $RUN/server.log
    return 1
}

case "$1" in
    start) start ;;
    stop) stop ;;
    *) echo "usage: $0 start|stop"; exit 2 ;;
esac
