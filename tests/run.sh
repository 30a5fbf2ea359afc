#!/usr/bin/env bash
# Builds the whole solution, FPUpdate included, and runs every test against the local OpenSSH
# server that tests/sftp-server.sh starts; the server is stopped when the tests end.
set -euo pipefail
cd "$(dirname "$0")/.."
eval "$(bash tests/sftp-server.sh)"
trap 'kill "$(cat "$SFTP_PID_FILE")"; rm -rf "$(dirname "$SFTP_PID_FILE")"' EXIT
dotnet build RenraNia.slnx
dotnet test RenraNia.slnx --no-build
