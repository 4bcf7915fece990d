#!/usr/bin/env bash
# Installs Debian's PostgreSQL where it is missing, starts its cluster and sets the postgres
# password, then runs the given command (by default the tests: dotnet test).
set -e
if ! ls /usr/lib/postgresql/*/bin/pg_ctl >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
version=$(ls /usr/lib/postgresql | sort -n | tail -n 1)
[ -d "/etc/postgresql/$version/main" ] || pg_createcluster "$version" main
pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start
until pg_isready -q -h 127.0.0.1; do sleep 1; done
su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'postgres'\""
if [ $# -eq 0 ]; then set -- dotnet test; fi
exec "$@"
