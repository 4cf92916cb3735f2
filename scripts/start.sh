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
    xvfb-run -a mono RensaVik/bin/Debug/RensaVik.exe
    ;;
  lorvilix)
    # Runs the plan made with RensaVik ($backup_dir/OblaVikPlan.cfg) at its times; stop it with
    # kill $(cat /tmp/lorvilix.lock). Its log is $backup_dir/talratix.log.
    backup_setup
    mono-service -d:LorviLix/bin/Debug -l:/tmp/lorvilix.lock LorviLix.exe
    ;;
  dalrovex)
    # Edits a copy of the runs' configuration (scripts/TalratixConfig.xml) in /tmp/talratix-run, so the
    # tracked file is not rewritten; the operator lists and the connection test use the PostgreSQL server.
    bash scripts/db.sh
    mkdir -p /tmp/talratix-run
    cp scripts/TalratixConfig.xml /tmp/talratix-run/TalratixConfig.xml
    xvfb-run -a mono DalroVex/bin/Debug/DalroVex.exe -p /tmp/talratix-run/TalratixConfig.xml
    ;;
  alverel)
    # Reads <bin>/App_Data/TalratixConfig.xml (a copy of scripts/TalratixConfig.xml, kept once made) and on its VDX
    # e-mail schedule turns the ILL request e-mails of mailbox vdxill into ILL requests, mailing alerts to vdxalert
    # (scripts/mail.sh). Logs to AlveRel/bin/Debug/AlveRel.log; stop it with kill $(cat /tmp/alverel.lock).
    mkdir -p AlveRel/bin/Debug/App_Data
    [ -f AlveRel/bin/Debug/App_Data/TalratixConfig.xml ] ||
      cp scripts/TalratixConfig.xml AlveRel/bin/Debug/App_Data/TalratixConfig.xml
    mono-service -d:AlveRel/bin/Debug -l:/tmp/alverel.lock AlveRel.exe -l
    ;;
  smtptest)
    # Logs on (e.g. operator ADMIN of system AM) through the "Talratix SMTP Email Test" configuration, a copy of
    # scripts/TalratixConfig.xml in CommonApplicationData (/usr/share under Mono); the location's LIB_OPTIONS
    # rows fill the SMTP settings, which point at the local SMTP server (scripts/mail.sh, port 25).
    smtp_dir="/usr/share/VELTARIX/Talratix SMTP Email Test"
    mkdir -p "$smtp_dir"
    cp scripts/TalratixConfig.xml "$smtp_dir/TalratixConfig.xml"
    MONO_IOMAP=all xvfb-run -a mono SMTPEmailTest/bin/Debug/SMTPEmailTest.exe
    ;;
  sip2)
    # The Windows service TalratixSIP2Service: serves SIP2 kiosks on the port of the "Talratix SIP2 Server"
    # configuration (a copy of scripts/TalratixConfig.xml in CommonApplicationData, /usr/share under Mono: port 6001),
    # as instance 1 of the SIP2 rows of db/settings.sql for a kiosk on 127.0.0.1. Errors are logged to talratix.log
    # beside the configuration; stop it with kill $(cat /tmp/talratixsip2service.lock).
    sip2_dir="/usr/share/VELTARIX/Talratix SIP2 Server"
    mkdir -p "$sip2_dir"
    cp scripts/TalratixConfig.xml "$sip2_dir/TalratixConfig.xml"
    mono-service -d:TalratixSIP2Service/bin/Debug -l:/tmp/talratixsip2service.lock TalratixSIP2Service.exe
    ;;
  open)
    # The Windows service TalratixOPENService: the OPEN LmsService (SOAP over BasicHttp) at the EndPointAddress of
    # TalratixOPENService/bin/App_Data/settings.config, http://127.0.0.1:55481/LmsService. It works as the
    # OPENConfiguration user of <bin>/App_Data/TalratixConfig.xml (a copy of scripts/TalratixConfig.xml) and logs to
    # TalratixOPENService/bin/VeltarixLogFiles; stop it with kill $(cat /tmp/talratixopenservice.lock).
    bash scripts/db.sh
    open_bin=TalratixOPENService/bin
    mkdir -p $open_bin/App_Data $open_bin/Debug/App_Data
    cp scripts/TalratixConfig.xml $open_bin/Debug/App_Data/TalratixConfig.xml
    echo '<?xml version="1.0" encoding="utf-8" ?><configuration><appSettings><add key="BindingType" value="Http" /><add key="EndPointAddress" value="http://127.0.0.1:55481/LmsService" /><add key="LoggerLevel" value="Info" /><add key="Currency" value="$" /></appSettings></configuration>' > $open_bin/App_Data/settings.config
    mono-service -d:$open_bin/Debug -l:/tmp/talratixopenservice.lock TalratixOPENService.exe
    ;;
  paymentlinks)
    # Logs on (operator ADMIN) to a system of scripts/TalratixConfig.xml, copied to where Config("Check Payment Links")
    # reads it, and shows each borrower whose stored amount owing differs from the transactions; the balance changes
    # are added to CheckPaymentLinks/bin/Debug/BalanceChange.csv. "-r" runs it as a re-run.
    config_dir="/usr/share/VELTARIX/Check Payment Links"
    mkdir -p "$config_dir"
    cp scripts/TalratixConfig.xml "$config_dir/TalratixConfig.xml"
    xvfb-run -a mono CheckPaymentLinks/bin/Debug/CheckPaymentLinks.exe "${@:2}"
    ;;
  cataloguing)
    # The example of the cataloguing library (examples/Cataloguing): "[catalogue id] TAG FIELD" edits a catalogue record,
    # "-a TAG FIELD" an authority, on system AM of <bin>/App_Data/TalratixConfig.xml (a copy of scripts/TalratixConfig.xml).
    mkdir -p examples/Cataloguing/bin/Debug/App_Data
    cp scripts/TalratixConfig.xml examples/Cataloguing/bin/Debug/App_Data/TalratixConfig.xml
    mono examples/Cataloguing/bin/Debug/Cataloguing.exe "${@:2}"
    ;;
  *)
    echo "usage: scripts/start.sh NAME" >&2
    exit 2
    ;;
esac
