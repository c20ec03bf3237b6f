#!/bin/bash
# CovnerToSystem on Linux: Mono, Xvfb, PostgreSQL, LibreOffice and the stand-ins in stubs/.
#   bash run.sh test    installs what is missing, builds, and runs the tests
#   bash run.sh start   builds and starts the program on $DISPLAY
set -e
cd "$(dirname "$0")"
ROOT=$PWD
PKGS="postgresql mono-devel libgdiplus xvfb xauth openbox poppler-utils libreoffice-writer libreoffice-calc libreoffice-impress libreoffice-draw fonts-wqy-microhei"
MISSING=""
for p in $PKGS; do dpkg -s "$p" >/dev/null 2>&1 || MISSING="$MISSING $p"; done
if [ -n "$MISSING" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends $MISSING >/dev/null
fi

# The database: PostgreSQL on 127.0.0.1, role and database covner, schema and stub seed.
pg_lsclusters -h | grep -q online || pg_ctlcluster 15 main start
sql() { su postgres -c "psql -tAc \"$1\""; }
sql "select 1 from pg_roles where rolname='covner'" | grep -q 1 || sql "create role covner login password 'covner'"
if ! sql "select 1 from pg_database where datname='covner'" | grep -q 1; then
  su postgres -c "createdb -O covner covner"
  PGPASSWORD=covner psql -q -h 127.0.0.1 -U covner -d covner -f CovnerToSystem/DB/schema.sql -f stubs/seed.sql
fi

# The site stand-in: stubs/site served on 127.0.0.1:8089.
if ! (exec 3<>/dev/tcp/127.0.0.1/8089) 2>/dev/null; then
  nohup python3 -m http.server 8089 --bind 127.0.0.1 --directory stubs/site >/dev/null 2>&1 &
  sleep 1
fi

dotnet build CovnerToSystem.slnx -v q -nologo
export MONO_IOMAP=all LD_LIBRARY_PATH="$ROOT/stubs/bin/Debug/net48${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"

case "$1" in
  start)
    exec mono CovnerToSystem/bin/Debug/net48/CovnerToSystem.exe ;;
  test)
    PACKAGES=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
    set +e
    # Under Xvfb with a window manager (openbox), so that a window can be minimized.
    xvfb-run -a -s "-screen 0 1280x1024x24" sh -c "openbox >/dev/null 2>&1 & sleep 1; exec mono \
      '$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe' tests/bin/Debug/net48/CovnerToSystem.Tests.dll" \
      | tee /tmp/covner-tests.log
    RC=${PIPESTATUS[0]}
    TOTALS=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' /tmp/covner-tests.log | tail -1 | grep -o '[0-9]*' | tr '\n' ' ')
    set -- $TOTALS
    echo "$(( ${1:-0} - ${2:-0} - ${3:-0} )) passed, $(( ${2:-1} + ${3:-0} )) failed"
    exit $RC ;;
  *)
    echo "usage: bash run.sh test|start" >&2; exit 2 ;;
esac
