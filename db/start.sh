#!/usr/bin/env bash
# Starts the PostgreSQL stand-in on localhost:5432 when none answers there, then (re)creates
# database $1 from db/schema.sql (public and the link schema) and db/sample.sql.
# With a second argument "keep", an existing database is left as it is.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
db=${1:-h1210mt}
export PATH=/usr/lib/postgresql/15/bin:$PATH
if ! pg_isready -q -h localhost -p 5432; then
  id postgres >/dev/null 2>&1 || useradd -r -m postgres
  data=/var/tmp/h1210mt-pg
  if [ ! -s $data/PG_VERSION ]; then
    mkdir -p $data && chown postgres $data
    su postgres -c "initdb -A trust -E UTF8 --locale=C -D $data >/dev/null"
  fi
  su postgres -c "pg_ctl -w -s -D $data -l $data/log -o '-c listen_addresses=localhost -p 5432 -k /tmp' start"
fi
export PGOPTIONS="-c client_min_messages=warning"
psql="psql -q -v ON_ERROR_STOP=1 -h localhost -U postgres"
if [ "${2:-}" = keep ] && $psql -lqt | cut -d'|' -f1 | grep -qw "$db"; then exit 0; fi
$psql -c "DROP DATABASE IF EXISTS $db" -c "CREATE DATABASE $db"
$psql -d $db -f "$here/schema.sql" -c "CREATE SCHEMA link"
PGOPTIONS="$PGOPTIONS -c search_path=link" $psql -d $db -f "$here/schema.sql"
$psql -d $db -f "$here/sample.sql"
