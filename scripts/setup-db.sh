#!/usr/bin/env bash
# Starts MariaDB on this machine (loopback, lower_case_table_names=1) and creates the program's
# database from the updater's scripts V1..Vn plus the seed, when that database has no tables yet.
# ELLEVIO_DB overrides the database name (default ellevio); ELLEVIO_DB_FRESH=1 drops it first.
# User ellevio, password ellevio.
set -euo pipefail

DB="${ELLEVIO_DB:-ellevio}"
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
SCRIPTS="$ROOT/ELLEVIO.Atualizador/Scripts"
SUDO=""
if [ "$(id -u)" -ne 0 ]; then SUDO="sudo"; fi

if ! command -v mariadbd >/dev/null 2>&1 && [ ! -x /usr/sbin/mariadbd ] && [ ! -x /usr/sbin/mysqld ]; then
    $SUDO apt-get update
    DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y mariadb-server mariadb-client
fi

# NO_NULL_COLLATION_IDS: MySql.Data 6.9 fails on the NULL ids that SHOW COLLATION gives otherwise.
CONF=/etc/mysql/mariadb.conf.d/90-ellevio.cnf
CONTEUDO='[mysqld]
bind-address = 127.0.0.1
lower_case_table_names = 1
old_mode = UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS'
if [ "$(cat "$CONF" 2>/dev/null || true)" != "$CONTEUDO" ]; then
    printf '%s\n' "$CONTEUDO" | $SUDO tee "$CONF" >/dev/null
fi

sql() { $SUDO mysql --default-character-set=utf8mb4 "$@"; }

esperar() {
    for _ in $(seq 1 60); do
        if $SUDO mysqladmin ping >/dev/null 2>&1; then return 0; fi
        sleep 1
    done
    echo "MariaDB did not start" >&2
    exit 1
}

iniciar() {
    $SUDO mkdir -p /run/mysqld
    $SUDO chown mysql:mysql /run/mysqld
    $SUDO sh -c 'nohup mysqld_safe >/dev/null 2>&1 &'
    esperar
}

if ! $SUDO mysqladmin ping >/dev/null 2>&1; then
    iniciar
fi
if [ "$(sql -N -e "SELECT @@lower_case_table_names = 1 AND FIND_IN_SET('NO_NULL_COLLATION_IDS', @@old_mode) > 0")" != "1" ]; then
    $SUDO mysqladmin shutdown
    iniciar
fi

if [ "${ELLEVIO_DB_FRESH:-}" = "1" ]; then sql -e "DROP DATABASE IF EXISTS \`$DB\`"; fi
sql -e "CREATE DATABASE IF NOT EXISTS \`$DB\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'ellevio'@'localhost' IDENTIFIED BY 'ellevio';
CREATE USER IF NOT EXISTS 'ellevio'@'127.0.0.1' IDENTIFIED BY 'ellevio';
GRANT ALL PRIVILEGES ON \`$DB\`.* TO 'ellevio'@'localhost';
GRANT ALL PRIVILEGES ON \`$DB\`.* TO 'ellevio'@'127.0.0.1';"

TABELAS="$(sql -N -e "SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = '$DB'")"
if [ "$TABELAS" = "0" ]; then
    printf '%s\n' "$SCRIPTS"/V*.sql | sort -V | while read -r f; do
        echo "Applying $(basename "$f")"
        sql "$DB" < "$f"
    done
    echo "Applying seed.sql"
    sql "$DB" < "$SCRIPTS/seed.sql"
fi
echo "Database $DB ready on 127.0.0.1:3306 (user ellevio)"
