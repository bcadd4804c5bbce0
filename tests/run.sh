#!/usr/bin/env bash
# Builds everything (program, stand-ins, Module1, tests) and runs the tests under Mono, with the
# provisioning-server stand-in and an Xvfb display started for them and stopped after.
set -euo pipefail
cd "$(dirname "$0")/.."
root=$PWD

dotnet build JalroVio.sln -c Debug -nologo -v q

export JALROVIO_STUBS="${JALROVIO_STUBS:-$(mktemp -d)}"
export MONO_IOMAP=all
bash stubs/OfficeServer/make-cert.sh >/dev/null

pids=()
cleanup() { for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done; }
trap cleanup EXIT

dotnet stubs/OfficeServer/bin/Debug/net10.0/OfficeServer.dll >/tmp/officeserver.log 2>&1 &
pids+=($!)
display=:97
Xvfb $display -screen 0 1024x768x24 >/dev/null 2>&1 &
pids+=($!)
export DISPLAY=$display
socket=/tmp/.X11-unix/X${display#:}
for i in $(seq 1 50); do
  [ -e $socket ] && break
  sleep 0.2
done
[ -e $socket ] || { echo "Xvfb did not start on $display" >&2; exit 1; }
for i in $(seq 1 60); do
  curl -s -o /dev/null https://127.0.0.1/v2/auth/tokeninfo && break
  sleep 0.5
done
curl -s -o /dev/null https://127.0.0.1/v2/auth/tokeninfo \
  || { echo "the stub server does not answer on https://127.0.0.1 (see /tmp/officeserver.log)" >&2; exit 1; }

runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
# A home of their own, so the registry, settings and data the tests use start empty.
export HOME=$(mktemp -d)
result=$(mktemp --suffix=.xml)
status=0
mono "$runner" tests/JalroVio.Tests/bin/Debug/net48/JalroVio.Tests.dll -noshadow -xml "$result" || status=$?
python3 - "$result" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $status
