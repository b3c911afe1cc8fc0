#!/bin/bash
# The OA site: ./run.sh build | start | stop | test
#   build  compiles the libraries, the web classes and the stand-ins into Web/bin
#   start  builds, starts PostgreSQL, the SQL Server stand-in and the web server on 127.0.0.1,
#          creates and seeds the database when it is missing
#   stop   ends what start started
#   test   starts what is not running, runs the tests, stops what it started
set -e
cd "$(dirname "$0")"
ROOT=$PWD
RUN=$ROOT/.run
PGPORT=15432
TDSPORT=14330
WEBPORT=8080
FCGIPORT=9001
PGBIN=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)
export MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1

build() {
    # one build at a time: the projects share their output folder
    exec 9>/tmp/oa-build.lock
    flock 9
    for p in Site stubs/SqlServer; do
        dotnet build "$p" -nologo -v q -clp:ErrorsOnly
    done
    flock -u 9
    mkdir -p Web/upfiles/{Email,Files,Flow,NetDisk,News,Notice}
}

as_pg() {
    if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi
}

running() {
    [ -f "$RUN/$1.pid" ] && kill -0 "$(cat "$RUN/$1.pid")" 2>/dev/null
}

start_db() {
    mkdir -p "$RUN"
    PGDATA=$RUN/pgdata
    # the postgres user must reach the data folder; where the checkout is closed to it, use /tmp
    if [ "$(id -u)" = 0 ] && ! runuser -u postgres -- test -x "$RUN"; then PGDATA=/tmp/oa-pgdata; fi
    if [ ! -d "$PGDATA" ]; then
        mkdir -p "$PGDATA"
        [ "$(id -u)" = 0 ] && chown postgres "$PGDATA"
        as_pg "$PGBIN/initdb" -D "$PGDATA" -U postgres -E UTF8 --locale=C.UTF-8 -A trust >/dev/null
    fi
    if ! as_pg "$PGBIN/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; then
        as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -l "$PGDATA/server.log" -w \
            -o "-p $PGPORT -k $PGDATA -c listen_addresses=127.0.0.1" start >/dev/null
        echo "$PGDATA" >"$RUN/pg.started"
    fi
    PSQL="psql -h 127.0.0.1 -p $PGPORT -U postgres -v ON_ERROR_STOP=1 -q"
    if [ -z "$($PSQL -d postgres -tAc "select 1 from pg_database where datname='oa'")" ]; then
        $PSQL -d postgres -c "create database oa template template0 encoding 'UTF8'"
        for f in Database/*.sql; do $PSQL -d oa -f "$f" >/dev/null; done
    fi
}

start_tds() {
    running tds && return
    nohup dotnet stubs/SqlServer/bin/SqlServer.dll $TDSPORT \
        "Host=127.0.0.1;Port=$PGPORT;Username=postgres;Database=oa" Database >"$RUN/tds.log" 2>&1 &
    echo $! >"$RUN/tds.pid"
}

start_web() {
    running fcgi || {
        nohup fastcgi-mono-server4 /applications=/:"$ROOT/Web" /socket=tcp:127.0.0.1:$FCGIPORT \
            /loglevels=Standard >"$RUN/fcgi.log" 2>&1 &
        echo $! >"$RUN/fcgi.pid"
    }
    running nginx && return
    sed -e "s#@ROOT@#$ROOT#g" -e "s#@RUN@#$RUN#g" -e "s#@WEBPORT@#$WEBPORT#g" -e "s#@FCGIPORT@#$FCGIPORT#g" \
        nginx.conf >"$RUN/nginx.conf"
    nohup nginx -c "$RUN/nginx.conf" >"$RUN/nginx.log" 2>&1 &
    echo $! >"$RUN/nginx.pid"
}

start() {
    build
    start_db
    start_tds
    start_web
    for i in $(seq 1 120); do
        curl -s -o /dev/null -m 60 "http://127.0.0.1:$WEBPORT/Default.aspx" && break
        sleep 1
    done
    echo "OA is at http://127.0.0.1:$WEBPORT/  (sign in as admin / admin)"
}

stop() {
    for p in nginx fcgi tds; do
        if running $p; then kill "$(cat "$RUN/$p.pid")" 2>/dev/null || true; fi
        rm -f "$RUN/$p.pid"
    done
    if [ -f "$RUN/pg.started" ]; then
        as_pg "$PGBIN/pg_ctl" -D "$(cat "$RUN/pg.started")" -m fast stop >/dev/null 2>&1 || true
        rm -f "$RUN/pg.started"
    fi
}

case "$1" in
    build) build ;;
    start) start ;;
    stop) stop ;;
    test)
        started=
        running nginx || { start; started=1; }
        rc=0
        dotnet test tests -nologo 2>&1 | tee "$RUN/test.log" || true
        rc=${PIPESTATUS[0]}
        sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\),.*/\2 passed, \1 failed/p' "$RUN/test.log" | tail -1
        [ -n "$started" ] && stop
        exit $rc ;;
    *) echo "usage: $0 build | start | stop | test"; exit 2 ;;
esac
