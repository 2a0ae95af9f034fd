#!/usr/bin/env bash
# Starts MariaDB on loopback with its data in .db/ of the checkout (port from src/App.config) and creates the
# program's database user. "db/start.sh load" (re)loads the schema and seed db/*.sql; without it they are loaded
# only when the database does not exist yet.
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
data="$top/.db"
sock="$data/mysqld.sock"
setting() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" "$top/src/App.config"; }
port=$(setting DbPort); name=$(setting DbName); user=$(setting DbUser); pass=$(setting DbPassword)
sql() { mariadb --socket="$sock" -u root "$@"; }

if ! mariadb-admin --socket="$sock" -u root ping >/dev/null 2>&1; then
  mkdir -p "$data"
  [ -d "$data/data/mysql" ] || mariadb-install-db --datadir="$data/data" --user=root --auth-root-authentication-method=socket >"$data/install.log" 2>&1
  (setsid mariadbd --no-defaults --datadir="$data/data" --socket="$sock" --port="$port" --bind-address=127.0.0.1 \
      --user=root --pid-file="$data/mysqld.pid" --log-error="$data/error.log" --character-set-server=utf8mb4 \
      --collation-server=utf8mb4_general_ci --lower-case-table-names=1 </dev/null >/dev/null 2>&1 &)
  for _ in $(seq 60); do mariadb-admin --socket="$sock" -u root ping >/dev/null 2>&1 && break; sleep 0.5; done
fi

if [ "${1:-}" = load ] || ! sql -e "use \`$name\`" 2>/dev/null; then
  sql -e "DROP DATABASE IF EXISTS \`$name\`; CREATE DATABASE \`$name\` CHARACTER SET utf8mb4;
          CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$pass';
          CREATE USER IF NOT EXISTS '$user'@'127.0.0.1' IDENTIFIED BY '$pass';
          GRANT ALL ON \`$name\`.* TO '$user'@'localhost'; GRANT ALL ON \`$name\`.* TO '$user'@'127.0.0.1';"
  for f in "$top"/db/*.sql; do
    sql --default-character-set=utf8mb4 --init-command="SET sql_mode='ORACLE,EMPTY_STRING_IS_NULL'" "$name" <"$f" \
      || { echo "db/start.sh: loading $f failed" >&2; exit 1; }
  done
  # the item options are also named by their owner's schema, SD_BQ (CtrlClinicalNursingRecord's selector)
  sql -e "CREATE DATABASE IF NOT EXISTS SD_BQ; CREATE OR REPLACE VIEW SD_BQ.BQ_XMZYB0 AS SELECT * FROM \`$name\`.BQ_XMZYB0;
          GRANT SELECT ON SD_BQ.* TO '$user'@'localhost'; GRANT SELECT ON SD_BQ.* TO '$user'@'127.0.0.1';"
fi
