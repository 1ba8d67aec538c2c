#!/usr/bin/env bash
# Builds everything and runs the tests, with the SQL Server stand-in (stubs/SqlServerStandIn) on
# 127.0.0.1:14330 and a fresh data folder for the database tests, and the SMTP stand-in (stubs/SmtpStandIn)
# on 127.0.0.1:2525 writing what arrives to a fresh folder (SMTP_DIR) for the mail tests; stops both afterwards.
set -euo pipefail
cd "$(dirname "$0")/.."
standin_out=$(mktemp -d); standin_data=$(mktemp -d); export SMTP_DIR=$(mktemp -d)
dotnet build stubs/SqlServerStandIn -c Release -o "$standin_out" -v q -nologo
dotnet "$standin_out/SqlServerStandIn.dll" 14330 "$standin_data" > "$standin_out/standin.log" 2>&1 &
standin_pid=$!
dotnet build stubs/SmtpStandIn -c Release -o "$standin_out/smtp" -v q -nologo
dotnet "$standin_out/smtp/SmtpStandIn.dll" 2525 "$SMTP_DIR" > "$standin_out/smtp.log" 2>&1 &
smtp_pid=$!
trap 'kill "$smtp_pid" "$standin_pid" 2>/dev/null || true; rm -rf "$standin_out" "$standin_data" "$SMTP_DIR"' EXIT
for _ in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null && break; sleep 0.1; done
kill -0 "$standin_pid" || { cat "$standin_out/standin.log"; exit 1; }
for _ in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null && break; sleep 0.1; done
kill -0 "$smtp_pid" || { cat "$standin_out/smtp.log"; exit 1; }
xvfb-run -a dotnet test Horarios.sln
