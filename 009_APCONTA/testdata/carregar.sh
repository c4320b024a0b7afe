#!/usr/bin/env bash
# Loads prestador_teste.sql into the database of db/create.sh: a prestador, its operadora and a user
# (login teste / senha teste123, or LOGIN=... SENHA=...), as the database holds them after activation.
set -euo pipefail
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
PGPASSWORD=apconta psql -X -q -h 127.0.0.1 -p 5432 -U apconta -d apconta \
  -v login="${LOGIN:-teste}" -v senha="${SENHA:-teste123}" -f "$HERE/prestador_teste.sql"
