#!/bin/bash
# Starts the provisioning-server stand-in (Program.cs) in the foreground on https://127.0.0.1:443:
# makes and trusts its certificate if needed, builds, then runs it in this process (exec), so
# `run.sh &` gives a PID that `kill` stops.
set -e
here=$(cd "$(dirname "$0")" && pwd)
"$here/make-cert.sh"
dotnet build "$here/OfficeServer.csproj" -c Release --nologo -v q --disable-build-servers >/dev/null
exec dotnet "$here/bin/Release/net10.0/OfficeServer.dll"
