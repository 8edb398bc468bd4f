#!/bin/bash
# Installs what is missing, builds, starts the services the tests need, runs the tests, stops them.
set -u
cd "$(dirname "$0")/.."
need=""
for p in mono-devel libgdiplus xvfb xauth unixodbc libsqliteodbc odbc-postgresql postgresql cups printer-driver-cups-pdf poppler-utils; do
  dpkg -s $p >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null || exit 1
fi
dotnet build tests/RenreRo.Tests/RenreRo.Tests.csproj -c Debug -nologo -v q || exit 1
dotnet build stubs/ActivationServer/ActivationServer.csproj -c Debug -nologo -v q || exit 1
export MONO_IOMAP=all
# Services are stopped at exit by the commands collected in $stops (each service adds its own, ending in ";").
stops=""
trap 'eval "$stops"' EXIT
# Card data: a private PostgreSQL cluster with the test database from tests/cardtest.sql, reached
# through the ODBC DSN RenreRoPG, whose entry in $ODBCINI holds server, database, user and password.
pg=/tmp/renrero-pg; pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
[ -f $pg/data/postmaster.pid ] && runuser -u postgres -- $pgbin/pg_ctl -D $pg/data -m fast stop >/dev/null
rm -rf $pg && mkdir -p $pg && chown postgres $pg
runuser -u postgres -- $pgbin/initdb -D $pg/data -U postgres -A scram-sha-256 --auth-local=trust >/dev/null || exit 1
runuser -u postgres -- $pgbin/pg_ctl -D $pg/data -l $pg/log -w -o "-p 55432 -k $pg -c listen_addresses=127.0.0.1" start >/dev/null || exit 1
stops="$stops runuser -u postgres -- $pgbin/pg_ctl -D $pg/data -m fast stop >/dev/null;"
psql -q -h $pg -p 55432 -U postgres -c "CREATE ROLE cardtest LOGIN PASSWORD 'cardtest'" -c "CREATE DATABASE cardtest OWNER cardtest" || exit 1
PGPASSWORD=cardtest psql -q -h 127.0.0.1 -p 55432 -U cardtest -d cardtest -v ON_ERROR_STOP=1 -f tests/cardtest.sql || exit 1
export ODBCINI=$pg/odbc.ini
printf '[RenreRoPG]\nDriver=PostgreSQL Unicode\nServername=127.0.0.1\nPort=55432\nDatabase=cardtest\nUserName=cardtest\nPassword=cardtest\n' >$ODBCINI
# Printer: cupsd (started here unless one runs already) with the cups-pdf queue "PDF"; each job lands
# as a PDF in the job owner's ~/PDF (/root/PDF for root), see "Out" in /etc/cups/cups-pdf.conf.
if ! lpstat -r 2>/dev/null | grep -q "scheduler is running"; then
  /usr/sbin/cupsd -f >/dev/null 2>&1 & cupspid=$!
  stops="$stops kill $cupspid; wait $cupspid 2>/dev/null;"
  for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "scheduler is running" && break; sleep 0.2; done
fi
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null && lpadmin -d PDF || exit 1
# Encoder entries an installer writes to HKLM (Mono keeps HKLM as files); frmPrinterEncAssoctn lists them.
enc="${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/brarivo modern systems/onyxbuilder/encoders"
i=1; for n in Fargo Nisca Hitachi MAGICARD IDXPRESS Custom; do
  mkdir -p "$enc/$i" && printf '<values>\n<value name="Name"\ntype="string">%s</value>\n</values>\n' $n >"$enc/$i/values.xml"; i=$((i+1))
done
# Mono's file dialog opens in the folder it last used (~/.mono/mwf_config) and stops on a message box when
# that folder is gone (a removed clone), so the tests start without it.
sed -i '/name="LastFolder"/d' ~/.mono/mwf_config 2>/dev/null
# Licence-activation server stand-in (refuses every activation), on the port of RenreRoServiceLink in App.config.
port=$(sed -n 's|.*key="RenreRoServiceLink" value="http://127.0.0.1:\([0-9]*\)/.*|\1|p' App.config)
mono stubs/ActivationServer/bin/Debug/net48/ActivationServer.exe $port >/tmp/renrero-activation.log 2>&1 & actpid=$!
stops="$stops kill $actpid; wait $actpid 2>/dev/null;"
for i in $(seq 50); do grep -q listening /tmp/renrero-activation.log && break; sleep 0.2; done
runtests() {
  xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
    tests/RenreRo.Tests/bin/Debug/net48/RenreRo.Tests.dll -noshadow -parallel none "$@" | tee /tmp/renrero-tests.log
  rc=${PIPESTATUS[0]}
}
runtests "$@"
# A crash of the Mono runtime itself (no verdict of the tests) gets one more run; failures do not.
if [ $rc -ge 128 ] && ! grep -q "Total: " /tmp/renrero-tests.log; then
  echo "mono ended with $rc before the tests finished; running them once more"
  runtests "$@"
fi
awk '/Total: /{gsub(",","");t=$3;f=$7+$5;s=$9} END{if(t!="")print "tests: " t-f-s " passed, " f " failed, " s " skipped"}' /tmp/renrero-tests.log
exit $rc
