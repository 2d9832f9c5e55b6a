#!/bin/sh
# Creates the role and database of 売上入力 and loads the schema and the sample data (run as root or postgres).
set -e
cd "$(dirname "$0")"
PSQL="psql -v ON_ERROR_STOP=1 -q"
[ "$(id -u)" = 0 ] && PSQL="runuser -u postgres -- $PSQL"
$PSQL -d postgres -c "DROP DATABASE IF EXISTS salesdetail" -c "DROP ROLE IF EXISTS sales" \
  -c "CREATE ROLE sales LOGIN PASSWORD 'sales'" -c "CREATE DATABASE salesdetail OWNER sales ENCODING 'UTF8' TEMPLATE template0"
PGPASSWORD=sales psql -v ON_ERROR_STOP=1 -q -h localhost -U sales -d salesdetail -f schema.sql -f sample.sql
