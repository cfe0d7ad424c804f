#!/usr/bin/env bash
# Starts the private MariaDB (run/mariadb, 127.0.0.1:$MARIADB_PORT) and the SQL Server stand-in
# (stubs/SqlServerStandin, TDS on 127.0.0.1:$TDS_PORT). Does nothing for what already runs.
set -euo pipefail
REPO=$(cd "$(dirname "$0")/.." && pwd)
RUN=$REPO/run
MARIADB_PORT=${MARIADB_PORT:-3307}
TDS_PORT=${TDS_PORT:-1433}
mkdir -p "$RUN"

alive() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }
answers() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
waitport() { for _ in $(seq 1 120); do answers "$1" && return 0; sleep 0.5; done; echo "port $1 does not answer" >&2; return 1; }

if ! alive "$RUN/mariadb.pid"; then
  cat > "$RUN/my.cnf" <<CNF
[mariadbd]
datadir=$RUN/mariadb
socket=$RUN/mariadb.sock
pid-file=$RUN/mariadb.pid
log-error=$RUN/mariadb.err
port=$MARIADB_PORT
bind-address=127.0.0.1
lower_case_table_names=1
sql_mode='MSSQL,NO_BACKSLASH_ESCAPES'
character-set-server=utf8mb4
collation-server=utf8mb4_general_ci
CNF
  if [ ! -d "$RUN/mariadb/mysql" ]; then
    mariadb-install-db --defaults-file="$RUN/my.cnf" --user=root --auth-root-authentication-method=socket >"$RUN/mariadb-install.log" 2>&1
  fi
  rm -f "$RUN/mariadb.sock"
  mariadbd --defaults-file="$RUN/my.cnf" --user=root </dev/null >/dev/null 2>&1 &
  waitport "$MARIADB_PORT"
  for _ in $(seq 1 60); do [ -f "$RUN/mariadb.pid" ] && break; sleep 0.5; done
  mariadb --socket="$RUN/mariadb.sock" -uroot <<SQL
CREATE USER IF NOT EXISTS 'sa'@'localhost' IDENTIFIED BY 'frontoffice';
CREATE USER IF NOT EXISTS 'sa'@'127.0.0.1' IDENTIFIED BY 'frontoffice';
GRANT ALL PRIVILEGES ON *.* TO 'sa'@'localhost' WITH GRANT OPTION;
GRANT ALL PRIVILEGES ON *.* TO 'sa'@'127.0.0.1' WITH GRANT OPTION;
SQL
fi

if ! alive "$RUN/standin.pid"; then
  SRC=$REPO/stubs/SqlServerStandin
  OUT=$RUN/standin
  if [ ! -f "$OUT/SqlServerStandin.dll" ] || [ -n "$(find "$SRC" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$OUT/SqlServerStandin.dll")" ]; then
    dotnet build "$SRC/SqlServerStandin.csproj" -c Release -o "$OUT" >"$RUN/standin-build.log" 2>&1 || { tail -20 "$RUN/standin-build.log" >&2; exit 1; }
  fi
  MARIADB_HOST=${MARIADB_HOST:-127.0.0.1} MARIADB_PORT=$MARIADB_PORT TDS_PORT=$TDS_PORT \
    nohup dotnet "$OUT/SqlServerStandin.dll" </dev/null >"$RUN/standin.log" 2>&1 &
  echo $! >"$RUN/standin.pid"
  waitport "$TDS_PORT"
fi
