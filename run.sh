#!/usr/bin/env bash
# ./run.sh test   builds everything and runs all tests against a fresh test database
# ./run.sh start  starts the program (PostgreSQL, the server stand-in, then the main window on $DISPLAY)
set -u
cd "$(dirname "$0")"
PORT=$(sed -n 's|.*key="ServerURL" value="http://127.0.0.1:\([0-9]*\)".*|\1|p' src/App.config)
export MONO_IOMAP=all
STARTED_PG= STARTED_CUPS= SERVER=

stop_all() {
    [ -n "$SERVER" ] && kill "$SERVER" 2>/dev/null
    [ -n "$STARTED_CUPS" ] && pkill -x cupsd
    [ -n "$STARTED_PG" ] && pg_ctlcluster 15 main stop
}
trap stop_all EXIT

start_pg() {
    if ! pg_lsclusters -h | grep -q ' online'; then
        pg_ctlcluster 15 main start || exit 1
        STARTED_PG=1
    fi
    runuser -u postgres -- psql -qtAc "SELECT 1 FROM pg_roles WHERE rolname = 'rzzl'" | grep -q 1 ||
        runuser -u postgres -- psql -qc "CREATE ROLE rzzl LOGIN PASSWORD 'rzzl'"
}

# create_db NAME: a new database with the schema first, then the other files of db/
create_db() {
    runuser -u postgres -- createdb -O rzzl -E UTF8 --locale=C -T template0 "$1" || exit 1
    for f in db/schema.sql $(ls db/*.sql | grep -v '^db/schema.sql$'); do
        PGPASSWORD=rzzl psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U rzzl -d "$1" -f "$f" || exit 1
    done
}

# The printer is the CUPS PDF queue: a print lands as a PDF in ~/PDF.
setup_printer() {
    if ! pgrep -x cupsd >/dev/null; then
        cupsd && STARTED_CUPS=1
        for i in $(seq 20); do lpstat -r 2>/dev/null | grep -q 'is running' && break; sleep 0.5; done
    fi
    lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
    lpadmin -d PDF
}

start_server() {
    mono stubs/Server/bin/Debug/net48/RZZLServer.exe "$PORT" \
        "Host=127.0.0.1;Username=rzzl;Password=rzzl;Database=$1" &
    SERVER=$!
    for i in $(seq 60); do
        curl -s -o /dev/null "http://127.0.0.1:$PORT/FunctionService.asmx" && return
        sleep 0.5
    done
    echo "the server stand-in did not start" >&2
    exit 1
}

build() {
    dotnet build ProjectManagement.sln -v q -nologo || exit 1
}

case "${1:-}" in
test)
    build
    start_pg
    runuser -u postgres -- dropdb --if-exists --force rzzl_test
    create_db rzzl_test
    setup_printer
    start_server rzzl_test
    xml=$(mktemp)
    xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
        tests/bin/Debug/net48/Tests.dll -noshadow -xml "$xml"
    python3 - "$xml" <<'END'
import sys, xml.etree.ElementTree as E
a = E.parse(sys.argv[1]).getroot().find('assembly')
n = lambda k: int(a.get(k) or 0)
print(n('passed'), 'passed,', n('failed') + n('errors'), 'failed')
sys.exit(0 if n('total') == n('passed') else 1)
END
    ;;
start)
    build
    start_pg
    runuser -u postgres -- psql -lqt | cut -d'|' -f1 | grep -qw rzzl || create_db rzzl
    setup_printer
    start_server rzzl
    mono src/bin/Debug/net48/Zalsatix.Controls.ProjectManagement.exe
    ;;
*)
    echo "usage: ./run.sh test | start" >&2
    exit 2
    ;;
esac
