#!/usr/bin/env bash
# Builds everything and runs the tests, with the SQL Server stand-in (stubs/SqlServerStandIn) on
# 127.0.0.1:14330 and a fresh data folder for the database tests, and the smtp4dev mail server
# (dotnet tool, dotnet-tools.json) on SMTP port 2525, web 5025, for the mail tests; stops both afterwards.
set -euo pipefail
cd "$(dirname "$0")/.."
standin_out=$(mktemp -d); standin_data=$(mktemp -d)
dotnet build stubs/SqlServerStandIn -c Release -o "$standin_out" -v q -nologo
dotnet "$standin_out/SqlServerStandIn.dll" 14330 "$standin_data" > "$standin_out/standin.log" 2>&1 &
standin_pid=$!
dotnet tool restore > /dev/null
dotnet tool run smtp4dev --smtpport=2525 --urls=http://127.0.0.1:5025 --db= --imapport= --pop3port= --nousersettings > "$standin_out/smtp4dev.log" 2>&1 &
smtp_pid=$!
trap 'kill $(pgrep -P "$smtp_pid") "$smtp_pid" "$standin_pid" 2>/dev/null || true; rm -rf "$standin_out" "$standin_data"' EXIT
for _ in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null && break; sleep 0.1; done
kill -0 "$standin_pid" || { cat "$standin_out/standin.log"; exit 1; }
for _ in $(seq 300); do (exec 3<>/dev/tcp/127.0.0.1/5025) 2>/dev/null && break; sleep 0.1; done
kill -0 "$smtp_pid" || { cat "$standin_out/smtp4dev.log"; exit 1; }
xvfb-run -a dotnet test Horarios.sln
