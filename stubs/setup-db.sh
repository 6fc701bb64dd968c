#!/bin/bash
# Stand-in for the repository's SQL Server: starts Debian's PostgreSQL cluster, lets loopback
# connections in without a password (as Windows' trusted sign-in does), creates the user's role and
# the database lanterixlaserfiche, and loads stubs/sample.sql. Run it as root; it can run twice.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
user="${SUDO_USER:-$(id -un)}"
version="$(ls /etc/postgresql | sort -n | tail -1)"
hba="/etc/postgresql/$version/main/pg_hba.conf"

grep -q '# ElreVik' "$hba" || sed -i '1i host all all 127.0.0.1/32 trust # ElreVik\nhost all all ::1/128 trust # ElreVik' "$hba"
pg_ctlcluster "$version" main status > /dev/null || pg_ctlcluster "$version" main start
pg_ctlcluster "$version" main reload

psql -h localhost -U postgres -tA -v user="$user" <<< "SELECT 1 FROM pg_roles WHERE rolname = :'user'" | grep -q 1 || createuser -h localhost -U postgres "$user"
psql -h localhost -U postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'lanterixlaserfiche'" | grep -q 1 || createdb -h localhost -U postgres -O "$user" lanterixlaserfiche
PGOPTIONS="-c client_min_messages=warning" psql -h localhost -U "$user" -d lanterixlaserfiche -q -v ON_ERROR_STOP=1 -v volume="$here/volume" -f "$here/sample.sql"
