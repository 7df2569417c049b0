#!/usr/bin/env bash
# Starts the PostgreSQL server that stands in for the site's SQL Server (127.0.0.1, port MCUB_PGPORT,
# 5417 by default) and loads the main, Delo and Svod databases: schema, functions and seed data.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
data="${MCUB_PGDATA:-/tmp/mcub-pgdata}"
port="${MCUB_PGPORT:-5417}"
bin="$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)"
export PATH="$bin:$PATH"
as_pg() { if [ "$(id -u)" -eq 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

if [ ! -f "$data/PG_VERSION" ]; then
	mkdir -p "$data"
	[ "$(id -u)" -ne 0 ] || chown postgres "$data"
	as_pg initdb -D "$data" -U postgres -E UTF8 --locale=C.UTF-8 --auth-local=trust --auth-host=md5 >/dev/null
fi
if ! as_pg pg_ctl -D "$data" status >/dev/null 2>&1; then
	as_pg pg_ctl -D "$data" -w -l "$data/server.log" \
		-o "-p $port -k /tmp -c listen_addresses=127.0.0.1 -c password_encryption=md5" start >/dev/null
fi

sql() { psql -h /tmp -p "$port" -U postgres -v ON_ERROR_STOP=1 -q "$@"; }
sql -d postgres -f "$here/roles.sql"
for db in mcub delo svod; do
	sql -d postgres -c "DROP DATABASE IF EXISTS $db" -c "CREATE DATABASE $db"
done
sql -d mcub -f "$here/schema.sql" -f "$here/functions.sql" -f "$here/seed.sql"
sql -d delo -f "$here/delo.sql"
sql -d svod -f "$here/svod.sql"
echo "PostgreSQL for the site on 127.0.0.1:$port (databases mcub, delo, svod)"
