#!/bin/bash
# Starts the demo services: MariaDB in its own data folder with the demo company (scripts stubs/SqlServer/sql/*.sql, loaded anew on every start),
# the SQL Server stand-in on 127.0.0.1:1433 (login sa / Demo123!, databases Nexo_Demo and ModelDanychContainer), the courier stand-in and the licence-server stand-in (localhost:8090, always refuses).
# Logs and pid files go to $KURIER_RUN (default /tmp/kurier-run); stubs/stop.sh stops it all.
set -e
cd "$(dirname "$0")/.."
RUN=${KURIER_RUN:-/tmp/kurier-run}
SOCK=$RUN/mysqld.sock
bash stubs/stop.sh
mkdir -p "$RUN"

wait_for() { for _ in $(seq 120); do eval "$1" >/dev/null 2>&1 && return 0; sleep 0.5; done; echo "start.sh: $2 did not start (see $RUN)" >&2; exit 1; }

start_stub() {
  dotnet build -nologo -v q "stubs/$1/$1.csproj" > "$RUN/$1.build.log" 2>&1 || { cat "$RUN/$1.build.log"; exit 1; }
  nohup dotnet "stubs/$1/bin/Debug/net10.0/$1.dll" "${@:2}" > "$RUN/$1.log" 2>&1 &
  echo $! > "$RUN/$1.pid"
  wait_for "(: < /dev/tcp/127.0.0.1/$2)" "$1"
}

[ -d "$RUN/db/mysql" ] || mariadb-install-db --datadir="$RUN/db" --user=root --lower-case-table-names=1 > "$RUN/mariadb-install.log" 2>&1
nohup mariadbd --datadir="$RUN/db" --socket="$SOCK" --port=${KURIER_MARIADB_PORT:-3306} --bind-address=127.0.0.1 --user=root \
  --lower-case-table-names=1 --pid-file="$RUN/mariadb.pid" --log-error="$RUN/mariadb.log" > /dev/null 2>&1 &
wait_for "mariadb-admin --socket=$SOCK ping" MariaDB
for f in stubs/SqlServer/sql/*.sql; do mariadb --socket="$SOCK" -uroot --default-character-set=utf8mb4 < "$f"; done

start_stub SqlServer 1433 "Server=127.0.0.1;Port=${KURIER_MARIADB_PORT:-3306}"
if ls stubs/GlsWebApi/*.cs > /dev/null 2>&1; then start_stub GlsWebApi 8088; fi
start_stub LicencjaSerwer 8090
echo "start.sh: services running (SQL Server stand-in 127.0.0.1:1433, sa / Demo123!)"
