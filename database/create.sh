#!/bin/sh
# Drops and re-creates database DBNAME from schema.sql, procedures.sql and seed.sql on the private
# MariaDB of stubs/start.sh: as root over <repo>/run/mariadb.sock (or $MARIADB_SOCKET), else as sa
# over TCP 127.0.0.1:$MARIADB_PORT (default 3307).
set -e
db=${1:?usage: create.sh DBNAME}
here=$(cd "$(dirname "$0")" && pwd)
sock=${MARIADB_SOCKET:-$here/../run/mariadb.sock}
if [ -S "$sock" ] && mariadb --socket="$sock" -uroot -e 'SELECT 1' >/dev/null 2>&1; then
  set -- mariadb --socket="$sock" -uroot
else
  set -- mariadb --protocol=TCP -h127.0.0.1 -P"${MARIADB_PORT:-3307}" -usa -pfrontoffice
fi
"$@" -e "DROP DATABASE IF EXISTS \`$db\`; CREATE DATABASE \`$db\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci"
cat "$here/schema.sql" "$here/procedures.sql" "$here/seed.sql" | "$@" "$db"
