#!/usr/bin/env bash
# Starts DRATERA here: builds what changed, starts the SQL Server, SAP and rate sheet stand-ins on the
# ports that the program's App.config names and the Netsis stand-in on netsis_port (their data under
# data/), runs the program on the display (under xvfb-run where there is none) and stops the stand-ins
# when it exits.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build DRATERA.sln -nologo -v q
bin=DRATERA/bin/Debug/net48
config=$bin/DRATERA.exe.config
sql_port=$(grep -o 'Data Source=127\.0\.0\.1,[0-9]*' "$config" | cut -d, -f2)
sap_port=$(grep -o 'SAP_drdSystem" value="http://127\.0\.0\.1:[0-9]*' "$config" | sed 's/.*://')
kur_port=$(grep -o 'TCMB" value="http://127\.0\.0\.1:[0-9]*' "$config" | sed 's/.*://')
netsis_port=14331
mkdir -p data/sap data/kurlar
[ -f data/netsis.db ] && netsis_yeni= || netsis_yeni=1
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe "$sql_port" "$PWD/data/dratera.db" &
sql_pid=$!
mono stubs/Sap/bin/Debug/net48/Sap.exe "$sap_port" "$PWD/data/sap" &
sap_pid=$!
dotnet stubs/Kurlar/bin/Debug/net10.0/Kurlar.dll "$kur_port" "$PWD/data/kurlar" >/dev/null &
kur_pid=$!
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe "$netsis_port" "$PWD/data/netsis.db" &
netsis_pid=$!
trap 'kill $sql_pid $sap_pid $kur_pid $netsis_pid 2>/dev/null || true' EXIT
# The program checks the schema as it starts, so it waits until the databases answer.
for port in "$sql_port" "$netsis_port"; do
  for _ in $(seq 100); do
    if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then break; fi
    sleep 0.2
  done
done
# A new Netsis database gets its tables (stubs/Netsis/Netsis.sql), sent by Mono's C# shell.
if [ -n "$netsis_yeni" ]; then
  csharp -r:System.Data -e "var c = new System.Data.SqlClient.SqlConnection(\"Data Source=127.0.0.1,$netsis_port;Initial Catalog=NETSIS;User ID=sa;Password=sa\"); c.Open();
    new System.Data.SqlClient.SqlCommand(System.IO.File.ReadAllText(\"stubs/Netsis/Netsis.sql\"), c).ExecuteNonQuery(); c.Close();" >/dev/null
fi
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
  mono "$bin/DRATERA.exe"
else
  xvfb-run -a mono "$bin/DRATERA.exe"
fi
