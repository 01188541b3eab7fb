#!/usr/bin/env bash
# Sets the database up when absent, builds the program, writes its server settings beside the
# executable and starts it (under xvfb-run where there is no display).
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup-db.sh
dotnet build ELLEVIO/ELLEVIO.csproj
SAIDA=ELLEVIO/bin/Debug/net48
printf 'ServerName=127.0.0.1\nPort=3306\nDatabase=%s\nUser=ellevio\nPassword=ellevio\n' "${ELLEVIO_DB:-ellevio}" > "$SAIDA/servidor.conf"
export MONO_IOMAP=all
# Mono's file dialogs open in the user's Desktop folder and refuse a path typed in them while it is missing.
mkdir -p "$HOME/Desktop"
if [ -n "${DISPLAY:-}" ]; then exec mono "$SAIDA/ELLEVIO.exe"; else exec xvfb-run -a mono "$SAIDA/ELLEVIO.exe"; fi
