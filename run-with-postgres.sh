#!/usr/bin/env bash
# Installs Debian's PostgreSQL where it is missing, starts its cluster and sets the postgres
# password, then runs the given command (by default the tests: dotnet test) and stops the
# cluster again if it started it.
set -e
if ! ls /usr/lib/postgresql/*/bin/pg_ctl >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
version=$(ls /usr/lib/postgresql | sort -n | tail -n 1)
[ -d "/etc/postgresql/$version/main" ] || pg_createcluster "$version" main
if ! pg_isready -q -h 127.0.0.1; then
    # A server ended by force leaves lock files whose process ids may since belong to other programs.
    pgrep -x postgres >/dev/null || rm -f "/var/lib/postgresql/$version/main/postmaster.pid" /var/run/postgresql/.s.PGSQL.5432.lock
    pg_ctlcluster "$version" main start
    trap 'pg_ctlcluster "$version" main stop' EXIT
fi
su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'postgres'\""
if [ $# -eq 0 ]; then set -- dotnet test; fi
"$@"
