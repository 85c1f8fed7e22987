#!/usr/bin/env bash
# Installs (if missing) and starts MariaDB, which stands in for SQL Server, creates the login and the databases
# named in db/Common.settings (the account sets `common` and `common2`, recreated each run and loaded from
# db/schema/*.sql in name order) and the empty `master` database that Frm_帐套 lists the account sets through.
set -euo pipefail
cd "$(dirname "$0")"
setting() { sed -n "s/^$1=//p" Common.settings | tr -d '\r'; }
user=$(setting sUser); password=$(setting sPassword); database=$(setting sIniDataBase)

if ! command -v mysqld >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
if ! mysqladmin ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mysqld_safe --user=mysql >/dev/null 2>&1 &)
  for i in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 0.5; done
  mysqladmin ping >/dev/null
fi

mysql <<SQL
CREATE USER IF NOT EXISTS '$user'@'127.0.0.1' IDENTIFIED BY '$password';
CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$password';
GRANT ALL PRIVILEGES ON *.* TO '$user'@'127.0.0.1';
GRANT ALL PRIVILEGES ON *.* TO '$user'@'localhost';
CREATE DATABASE IF NOT EXISTS master;
SQL
for db in "$database" "${database}2"; do
  mysql -e "DROP DATABASE IF EXISTS \`$db\`; CREATE DATABASE \`$db\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;"
  for f in $(LC_ALL=C ls schema/*.sql); do mysql "$db" < "$f"; done
done
