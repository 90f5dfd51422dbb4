#!/usr/bin/env bash
# Makes the database the library uses: installs PostgreSQL from Debian when it is missing, starts
# it, creates the role and the database and loads schema.sql. Running it again changes nothing.
# The role, password and database are those of the default WELRIRIX_CONNECTION.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
role=welririx
database=welririx

if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi

version=$(ls /usr/lib/postgresql | sort -V | tail -n 1)
if ! pg_lsclusters -h | grep -q .; then
	pg_createcluster "$version" main
fi
pg_lsclusters -h | while read -r ver cluster port status rest; do
	[ "$status" = online ] && continue
	# A socket lock left by a postmaster that is gone (say, in a saved machine image) names a PID
	# that may now be another process; PostgreSQL then refuses to start. Drop it unless it is postgres.
	lock=/var/run/postgresql/.s.PGSQL.$port.lock
	if [ -f "$lock" ] && ! tr '\0' ' ' 2>/dev/null <"/proc/$(head -n 1 "$lock")/cmdline" | grep -qw postgres; then
		rm -f "$lock" "/var/run/postgresql/.s.PGSQL.$port"
	fi
	pg_ctlcluster "$ver" "$cluster" start
done

as_postgres() { runuser -u postgres -- "$@"; }
for attempt in $(seq 1 30); do
	as_postgres psql -qtAc 'SELECT 1' >/dev/null 2>&1 && break
	sleep 1
done

if [ -z "$(as_postgres psql -qtAc "SELECT 1 FROM pg_roles WHERE rolname = '$role'")" ]; then
	as_postgres psql -qc "CREATE ROLE $role LOGIN PASSWORD '$role'"
fi
if [ -z "$(as_postgres psql -qtAc "SELECT 1 FROM pg_database WHERE datname = '$database'")" ]; then
	as_postgres createdb -O "$role" "$database"
fi
PGOPTIONS="-c client_min_messages=warning" PGPASSWORD=$role psql -q -v ON_ERROR_STOP=1 -h localhost -U "$role" -d "$database" -f "$here/schema.sql"
echo "PostgreSQL is up; database $database is ready."
