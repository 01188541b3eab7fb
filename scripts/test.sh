#!/usr/bin/env bash
# Builds and runs the tests against a fresh MariaDB database made from the project's schema scripts.
set -euo pipefail
cd "$(dirname "$0")/.."
export ELLEVIO_DB="${ELLEVIO_DB:-ellevio_test}" ELLEVIO_DB_FRESH=1 MONO_IOMAP=all
bash scripts/setup-db.sh
mysql -e "DROP DATABASE IF EXISTS ${ELLEVIO_DB}_vazio; CREATE DATABASE ${ELLEVIO_DB}_vazio;
  GRANT ALL ON ${ELLEVIO_DB}_vazio.* TO 'ellevio'@'localhost', 'ellevio'@'127.0.0.1';"
xvfb-run -a dotnet test tests/ELLEVIO.Tests.csproj --logger "console;verbosity=normal" --blame-hang-timeout 10m
