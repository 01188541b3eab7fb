#!/usr/bin/env bash
# Builds and runs the tests against a fresh MariaDB database made from the project's schema scripts.
set -euo pipefail
cd "$(dirname "$0")/.."
export ELLEVIO_DB="${ELLEVIO_DB:-ellevio_test}" ELLEVIO_DB_FRESH=1 MONO_IOMAP=all
LOG="$(mktemp)"
# Mono's file dialogs open in the user's Desktop folder and refuse a path typed in them while it is missing.
mkdir -p "$HOME/Desktop"
rodar() {
    bash scripts/setup-db.sh
    mysql -e "DROP DATABASE IF EXISTS ${ELLEVIO_DB}_vazio; CREATE DATABASE ${ELLEVIO_DB}_vazio;
      GRANT ALL ON ${ELLEVIO_DB}_vazio.* TO 'ellevio'@'localhost', 'ellevio'@'127.0.0.1';"
    xvfb-run -a dotnet test tests/ELLEVIO.Tests.csproj --logger "console;verbosity=normal" --blame-hang-timeout 10m 2>&1 | tee "$LOG"
    return "${PIPESTATUS[0]}"
}
# Mono's runtime can abort on a native heap fault while the windows are drawn; only then the run
# is made once more (a failing test fails the run).
if ! rodar; then
    grep -qE "Native Crash Reporting|Test host process crashed|test run was aborted" "$LOG" || exit 1
    echo "The test host crashed; running the tests once more."
    rodar
fi
