#!/usr/bin/env bash
# Starts one program the way its users do: scripts/start.sh NAME (a form program under Xvfb, a service
# under mono-service), with the database and servers it needs.
set -e
cd "$(dirname "$0")/.."
source scripts/setup.sh
dotnet build Talratix.sln -nologo -v q -clp:ErrorsOnly

# The backup tool (RensaVik, LorviLix) reads the "Talratix Backup" configuration from CommonApplicationData
# (/usr/share under Mono); its systems are SQL Server systems, stood in for by the PostgreSQL server, where
# the database AMLib is amlib.
backup_setup() {
  backup_dir="/usr/share/VELTARIX/Talratix Backup"
  mkdir -p "$backup_dir"
  [ -f "$backup_dir/TalratixConfig.xml" ] ||
    sed 's#<RdbmsType>Oracle</RdbmsType>#<RdbmsType>SqlServer</RdbmsType>#' scripts/TalratixConfig.xml > "$backup_dir/TalratixConfig.xml"
  export PGPASSWORD=talratix
  if [ -z "$(psql -h 127.0.0.1 -p 55432 -U talratix -d talratix -tAc "select 1 from pg_database where datname = 'amlib'")" ]; then
    psql -h 127.0.0.1 -p 55432 -U talratix -d talratix -q -c "create database amlib"
    cat db/schema.sql db/settings.sql | psql -h 127.0.0.1 -p 55432 -U talratix -d amlib -q -v ON_ERROR_STOP=1 -f - >/dev/null
  fi
  unset PGPASSWORD
}

case "$1" in
  rensavik)
    backup_setup
    xvfb-run -a mono 001_RensaVik/bin/Debug/RensaVik.exe
    ;;
  lorvilix)
    # Runs the plan made with RensaVik ($backup_dir/OblaVikPlan.cfg) at its times; stop it with
    # kill $(cat /tmp/lorvilix.lock). Its log is $backup_dir/talratix.log.
    backup_setup
    mono-service -d:016_LorviLix/bin/Debug -l:/tmp/lorvilix.lock LorviLix.exe
    ;;
  dalrovex)
    # Edits a copy of the runs' configuration (scripts/TalratixConfig.xml) in /tmp/talratix-run, so the
    # tracked file is not rewritten; the operator lists and the connection test use the PostgreSQL server.
    bash scripts/db.sh
    mkdir -p /tmp/talratix-run
    cp scripts/TalratixConfig.xml /tmp/talratix-run/TalratixConfig.xml
    xvfb-run -a mono 017_DalroVex/bin/Debug/DalroVex.exe -p /tmp/talratix-run/TalratixConfig.xml
    ;;
  *)
    echo "usage: scripts/start.sh NAME" >&2
    exit 2
    ;;
esac
