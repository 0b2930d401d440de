#!/usr/bin/env bash
# Installs PostgreSQL where it is missing, starts its cluster and makes the role that the tests and the example connect as.
set -euo pipefail

if [ -z "$(ls /usr/lib/postgresql/*/bin/postgres 2>/dev/null)" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi

version=$(ls /usr/lib/postgresql | sort -n | tail -n 1)
pg_lsclusters -h | grep -q "^$version main" || pg_createcluster "$version" main
pg_lsclusters -h | grep -q "^$version main .* online" || pg_ctlcluster "$version" main start

role=$(su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname = 'backend'\"")
[ "$role" = "1" ] || su postgres -c "psql -c \"CREATE ROLE backend LOGIN CREATEDB PASSWORD 'backend'\""
