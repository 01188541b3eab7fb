#!/usr/bin/env bash
# Builds and runs the tests against a fresh MariaDB database made from the project's schema scripts.
set -euo pipefail
cd "$(dirname "$0")/.."
export ELLEVIO_DB="${ELLEVIO_DB:-ellevio_test}" ELLEVIO_DB_FRESH=1 MONO_IOMAP=all
bash scripts/setup-db.sh
xvfb-run -a dotnet test tests/ELLEVIO.Tests.csproj
