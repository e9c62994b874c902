#!/usr/bin/env bash
# Stand-in for the site's SQL Server databases: starts the machine's PostgreSQL if it isn't
# running, creates the role and the database, and loads DalmeTix.sql. Harmless to run twice.
# The role, password and database are those of the connection strings in Web.config.
set -euo pipefail
cd "$(dirname "$0")"
USUARIO=${DALMETIX_DB_USER:-dalmetix}
CLAVE=${DALMETIX_DB_PASSWORD:-dalmetix}
BASE=${DALMETIX_DB_NAME:-dalmetix}
if ! command -v pg_ctlcluster >/dev/null; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql
fi
version=$(ls /etc/postgresql | sort -n | tail -1)
pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start
psql_pg() { su postgres -c "psql -v ON_ERROR_STOP=1 -q $*"; }
psql_pg "-v usuario=$USUARIO -v clave=$CLAVE" <<'SQL'
SELECT format('CREATE ROLE %I LOGIN', :'usuario') WHERE NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = :'usuario') \gexec
ALTER ROLE :"usuario" PASSWORD :'clave';
SQL
psql_pg "-v usuario=$USUARIO -v base=$BASE" <<'SQL'
SELECT format('CREATE DATABASE %I OWNER %I ENCODING ''UTF8'' TEMPLATE template0', :'base', :'usuario') WHERE NOT EXISTS (SELECT 1 FROM pg_database WHERE datname = :'base') \gexec
SQL
PGPASSWORD=$CLAVE psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U "$USUARIO" -d "$BASE" -f DalmeTix.sql
