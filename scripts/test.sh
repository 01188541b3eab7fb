#!/usr/bin/env bash
# Builds and runs the tests against a fresh MariaDB database made from the project's schema scripts,
# one test class at a time, each in a test host of its own. Arguments: the classes to run (default: all).
set -euo pipefail
cd "$(dirname "$0")/.."
export ELLEVIO_DB="${ELLEVIO_DB:-ellevio_test}" ELLEVIO_DB_FRESH=1 MONO_IOMAP=all
# After a native fault Mono's crash handler forks to run gdb, which hangs on the heap lock the fault left taken,
# and the host then ignores SIGTERM: without that step a crashed host ends at once.
export MONO_DEBUG=no-gdb-backtrace
# Mono's file dialogs open in the user's Desktop folder and refuse a path typed in them while it is missing.
mkdir -p "$HOME/Desktop"
bash scripts/setup-db.sh
mysql -e "DROP DATABASE IF EXISTS ${ELLEVIO_DB}_vazio; CREATE DATABASE ${ELLEVIO_DB}_vazio;
  GRANT ALL ON ${ELLEVIO_DB}_vazio.* TO 'ellevio'@'localhost', 'ellevio'@'127.0.0.1';"
dotnet build tests/ELLEVIO.Tests.csproj -nologo -v q
classes=("$@")
[ ${#classes[@]} -gt 0 ] || mapfile -t classes < <(grep -l "\[Fact\]\|\[Theory\]" tests/*.cs | xargs -n1 basename | sed 's/\.cs$//')
LOG="$(mktemp)"
falhas=()
for classe in "${classes[@]}"; do
    filtro="FullyQualifiedName~ELLEVIO.Tests.$classe."
    for vez in 1 2; do
        rc=0
        # The test host writes the program's ELLEVIO.log in its own folder, which every run on this machine
        # shares: one host at a time, so that no run reads another's errors.
        flock /tmp/ellevio-testhost.lock timeout -k 30s 30m xvfb-run -a dotnet test tests/ELLEVIO.Tests.csproj --no-build --filter "$filtro" \
            --logger "console;verbosity=normal" 2>&1 | tee "$LOG" || rc=$?
        [ "$rc" -ne 0 ] || break
        # Mono's runtime can abort on a native heap fault while windows are drawn: only then are the tests
        # of the class that did not pass run once more in a new host (a failing test fails the run).
        if [ "$vez" -eq 1 ] && grep -qE "Test host process crashed|test run was aborted" "$LOG"; then
            echo "The test host crashed in $classe; running the tests that did not pass once more."
            for t in $(sed -nE 's/^ *Passed (ELLEVIO\.Tests\.[A-Za-z0-9_.]+) \[.*/\1/p' "$LOG" | sort -u); do filtro="$filtro&FullyQualifiedName!=$t"; done
            continue
        fi
        falhas+=("$classe")
        break
    done
done
if [ ${#falhas[@]} -gt 0 ]; then echo "Failed: ${falhas[*]}"; exit 1; fi
echo "All test classes passed."
