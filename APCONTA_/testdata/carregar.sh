#!/usr/bin/env bash
# Loads prestador_teste.sql into the database of db/create.sh: a prestador, its operadora and a user
# (login teste / senha teste123, or LOGIN=... SENHA=...), as the database holds them after activation.
# parametros.sql adds the addresses of the other services, diagnosticos.sql a few CID-10 diagnoses. The operadora works in TISS 3.02.00;
# TISS=2_02_03 switches the prestador's parameters to TISS 2.02.03
# (and TISS=3_02_00 back): TISS=2_02_03 bash APCONTA_/testdata/carregar.sh
set -euo pipefail
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
PGPASSWORD=apconta psql -X -q -h 127.0.0.1 -p 5432 -U apconta -d apconta \
  -v login="${LOGIN:-teste}" -v senha="${SENHA:-teste123}" \
  -v tiss="${TISS:-3_02_00}" -f "$HERE/prestador_teste.sql"
# the addresses of the other services and the Atendimento page (every version)
PGPASSWORD=apconta psql -X -q -h 127.0.0.1 -p 5432 -U apconta -d apconta -f "$HERE/parametros.sql"
# a few CID-10 diagnoses, the guias' CID lists (every version)
PGPASSWORD=apconta psql -X -q -h 127.0.0.1 -p 5432 -U apconta -d apconta -f "$HERE/diagnosticos.sql"
