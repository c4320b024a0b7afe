#!/usr/bin/env bash
# Creates the PostgreSQL database the program and the tests use (stands in for the SQL Server
# database "APCONTA"): starts PostgreSQL 15 if it is down (creating the cluster on a new machine),
# creates role apconta / password apconta and database apconta, and loads Dominio/Database/schema.sql
# (the tables) and Dominio/Database/dados.sql (the TISS domain rows and the database version).
# Runs as root (or as postgres), non-interactively. Idempotent: the database is recreated only when it
# is missing or schema.sql/dados.sql changed since they were loaded (pass --fresh to recreate it anyway).
set -euo pipefail

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
SCHEMA="$HERE/../Dominio/Database/schema.sql"
DATA="$HERE/../Dominio/Database/dados.sql"
VER=15
CLUSTER=main
DB=apconta
ROLE=apconta
PASS=apconta
FRESH=0
[ "${1:-}" = "--fresh" ] && FRESH=1

# one run at a time on this machine
exec 9>/tmp/apconta-db-create.lock
flock 9

as_pg() {
  if [ "$(id -un)" = postgres ]; then "$@";
  elif command -v runuser >/dev/null 2>&1; then runuser -u postgres -- "$@";
  else su postgres -s /bin/bash -c "$(printf '%q ' "$@")"; fi
}
psql_pg() { PGOPTIONS="-c client_min_messages=warning" as_pg psql -X -q -v ON_ERROR_STOP=1 -p 5432 "$@"; }

# 1. the server: install it when the machine lacks it (Debian's postgresql is 15), create the cluster
#    on a new machine, start it when down
if ! command -v pg_ctlcluster >/dev/null 2>&1 || [ ! -x /usr/lib/postgresql/$VER/bin/postgres ]; then
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql-$VER postgresql-client-$VER >/dev/null \
    || { apt-get update -q >/dev/null && DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql-$VER postgresql-client-$VER >/dev/null; }
fi
if ! pg_lsclusters -h 2>/dev/null | awk '{print $1"/"$2}' | grep -qx "$VER/$CLUSTER"; then
  pg_createcluster "$VER" "$CLUSTER" --port 5432 >/dev/null
fi
if ! pg_lsclusters -h | awk -v v="$VER" -v c="$CLUSTER" '$1==v && $2==c {print $4}' | grep -q online; then
  # the server must not inherit the lock's descriptor, or it holds the lock for good
  pg_ctlcluster "$VER" "$CLUSTER" start 9>&-
fi
for i in $(seq 1 30); do
  as_pg pg_isready -q -h 127.0.0.1 -p 5432 && break
  sleep 1
done

# 2. the role
psql_pg -d postgres <<SQL
DO \$\$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = '$ROLE') THEN
    CREATE ROLE $ROLE LOGIN PASSWORD '$PASS';
  ELSE
    ALTER ROLE $ROLE LOGIN PASSWORD '$PASS';
  END IF;
END \$\$;
SQL

# 3. the database, recreated when missing or when the schema changed
SUM="none"
[ -f "$SCHEMA" ] && SUM="$(cat "$SCHEMA" "$DATA" 2>/dev/null | sha256sum | cut -c1-64)"
HAVE="$(psql_pg -d postgres -tA -c "SELECT coalesce(shobj_description(oid, 'pg_database'), '') FROM pg_database WHERE datname = '$DB'")"
if [ "$FRESH" = 1 ] || [ "$HAVE" != "schema:$SUM" ]; then
  psql_pg -d postgres -c "DROP DATABASE IF EXISTS $DB WITH (FORCE)"
  psql_pg -d postgres -c "CREATE DATABASE $DB OWNER $ROLE ENCODING 'UTF8' TEMPLATE template0"
  if [ -f "$SCHEMA" ]; then
    # loaded as the owner role, so that every table belongs to apconta
    PGPASSWORD="$PASS" psql -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p 5432 -U "$ROLE" -d "$DB" -f "$SCHEMA" >/dev/null
    if [ -f "$DATA" ]; then
      PGPASSWORD="$PASS" psql -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p 5432 -U "$ROLE" -d "$DB" -f "$DATA" >/dev/null
    fi
  fi
  psql_pg -d postgres -c "COMMENT ON DATABASE $DB IS 'schema:$SUM'"
  echo "db/create.sh: database $DB created${SUM:+ (schema $SUM)}"
else
  echo "db/create.sh: database $DB is up to date"
fi
