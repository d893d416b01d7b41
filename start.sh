#!/usr/bin/env bash
# Starts DRATERA here: builds what changed, starts the SQL Server and SAP stand-ins on the ports that
# the program's App.config names (their data under data/), runs the program on the display (under
# xvfb-run where there is none) and stops the two stand-ins when it exits.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build DRATERA.sln -nologo -v q
bin=001_DRATERA/bin/Debug/net48
config=$bin/DRATERA.exe.config
sql_port=$(grep -o 'Data Source=127\.0\.0\.1,[0-9]*' "$config" | cut -d, -f2)
sap_port=$(grep -o 'SAP_drdSystem" value="http://127\.0\.0\.1:[0-9]*' "$config" | sed 's/.*://')
mkdir -p data/sap
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe "$sql_port" "$PWD/data/dratera.db" &
sql_pid=$!
mono stubs/Sap/bin/Debug/net48/Sap.exe "$sap_port" "$PWD/data/sap" &
sap_pid=$!
trap 'kill $sql_pid $sap_pid 2>/dev/null || true' EXIT
# The program checks the schema as it starts, so it waits until the database answers.
for _ in $(seq 100); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$sql_port") 2>/dev/null; then break; fi
  sleep 0.2
done
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
  mono "$bin/DRATERA.exe"
else
  xvfb-run -a mono "$bin/DRATERA.exe"
fi
