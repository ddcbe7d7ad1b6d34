#!/usr/bin/env bash
# Starts PostgreSQL on this machine for the SQL Server replacement (stubs/SqlServer), (re)creates the
# database A8_Data owned by the login sa (password sa) and loads, in this order:
#   stubs/SqlServer/*.sql        the replacement's own server-side part,
#   003_ElreRia/db/*.sql         then
#   006_WmsTransfer/db/*.sql     each folder's files in name order (000_common.sql first):
# a script that uses another's objects takes a later name. Every script is PostgreSQL written for the
# replacement. It also (re)creates master, the server's own database, with stubs/SqlServer/*.sql.
# Run as root (CI) or as the postgres user; safe to run again.
set -euo pipefail
cd "$(dirname "$0")/../.."
if [ -z "$(pg_lsclusters -h)" ]; then pg_createcluster "$(ls /usr/lib/postgresql | sort -n | tail -1)" main; fi
read -r version cluster port status _ < <(pg_lsclusters -h | head -1)
if [ "$status" != online ]; then pg_ctlcluster "$version" "$cluster" start; fi
export PGOPTIONS="-c client_min_messages=warning"
admin() { if [ "$(id -un)" = postgres ]; then psql -p "$port" -q -v ON_ERROR_STOP=1 "$@"; else runuser -u postgres -- psql -p "$port" -q -v ON_ERROR_STOP=1 "$@"; fi; }
admin -c "DO \$\$ BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'sa') THEN CREATE ROLE sa LOGIN CREATEDB PASSWORD 'sa'; END IF; END \$\$;"
admin -c 'DROP DATABASE IF EXISTS "A8_Data" WITH (FORCE);'
admin -c "CREATE DATABASE \"A8_Data\" OWNER sa ENCODING 'UTF8' TEMPLATE template0;"
for script in stubs/SqlServer/*.sql 003_ElreRia/db/*.sql 006_WmsTransfer/db/*.sql; do
    [ -f "$script" ] || continue
    PGPASSWORD=sa psql -h 127.0.0.1 -p "$port" -U sa -d A8_Data -q -v ON_ERROR_STOP=1 -f "$script" >/dev/null
done
admin -c 'DROP DATABASE IF EXISTS master WITH (FORCE);'
admin -c "CREATE DATABASE master OWNER sa ENCODING 'UTF8' TEMPLATE template0;"
for script in stubs/SqlServer/*.sql; do
    PGPASSWORD=sa psql -h 127.0.0.1 -p "$port" -U sa -d master -q -v ON_ERROR_STOP=1 -f "$script" >/dev/null
done
echo "A8_Data loaded on 127.0.0.1:$port"
