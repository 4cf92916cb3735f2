#!/usr/bin/env bash
# Starts the PostgreSQL server that stands in for Oracle (127.0.0.1:55432, database/user/password talratix)
# and loads db/schema.sql and db/settings.sql into a fresh database whenever they changed since the last load
# (or always with TALRATIX_DB_FRESH=1). Idempotent; run by scripts/setup.sh.
set -e
cd "$(dirname "$0")/.."
data=/tmp/talratix-pg
port=55432
if ! ls /usr/lib/postgresql/*/bin/initdb >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
as_pg() { runuser -u postgres -- env PGOPTIONS='-c client_min_messages=warning' "$@" 9>&-; }
sql() { as_pg "$bin/psql" -h "$data" -p $port -U postgres -v ON_ERROR_STOP=1 -q -X "$@"; }
exec 9>/tmp/talratix-db.lock
flock 9
if [ ! -f "$data/PG_VERSION" ]; then
  mkdir -p "$data" && chown postgres:postgres "$data" && chmod 700 "$data"
  as_pg "$bin/initdb" -D "$data" -U postgres -E UTF8 --locale=C.UTF-8 --auth-local=trust --auth-host=scram-sha-256 >/dev/null
fi
if ! as_pg "$bin/pg_ctl" -D "$data" status >/dev/null 2>&1; then
  as_pg "$bin/pg_ctl" -D "$data" -l "$data/server.log" -w -o "-c listen_addresses=127.0.0.1 -p $port -k $data" start >/dev/null
fi
sum=$(cat db/schema.sql db/settings.sql | md5sum | cut -d' ' -f1)
if [ "$TALRATIX_DB_FRESH" = 1 ] || [ "$(cat $data/loaded.md5 2>/dev/null)" != "$sum" ] ||
   [ -z "$(sql -d postgres -tAc "select 1 from pg_database where datname = 'talratix'")" ]; then
  sql -d postgres -c "do \$\$ begin if not exists (select 1 from pg_roles where rolname = 'talratix') then
    create role talratix login password 'talratix'; end if; end \$\$"
  sql -d postgres -c "drop database if exists talratix with (force)" -c "create database talratix owner talratix"
  cat db/schema.sql db/settings.sql | sql -U talratix -d talratix -f - >/dev/null
  echo "$sum" > $data/loaded.md5
fi
# The backup tool (RensaVik, OblaVik, LorviLix) creates and restores databases: its login needs CREATEDB (SQL Server's dbcreator);
# its log truncation is a CHECKPOINT, which needs pg_checkpoint.
sql -d postgres -c "alter role talratix createdb" -c "grant pg_checkpoint to talratix"
