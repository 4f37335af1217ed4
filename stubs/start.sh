#!/usr/bin/env bash
# Starts the two LV device stand-ins (device1, device2) and then the program against them, inside a
# network namespace with loopback alone (and a PID namespace, so that all ends with the program). Needs
# root for unshare; starts Xvfb only when no DISPLAY is set.
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/LvDevice -v q -nologo
# Browser stand-ins for the web panel: Mono 6.8 opens a URL only where it reads it as a path below the
# working directory, so the program runs in a folder of its own that holds, for each device's address,
# an executable at http:/IP:8585 that prints the address it was opened for.
export ROOT=$PWD WEB=$(mktemp -d)
mkdir "$WEB/http:"
for device in stubs/device1 stubs/device2; do
  url=http://$(sed -n 's/.*"IP": *"\([^"]*\)".*/\1/p' $device/device.json):8585
  standin=$WEB/${url/\/\//\/}
  printf '#!/bin/sh\necho "browser stand-in: %s"\n' $url > "$standin"
  chmod +x "$standin"
done
exec unshare -n -p -f bash -c '
ip link set lo up
if [ -z "$DISPLAY" ]; then
  Xvfb :42 -screen 0 1280x1024x24 & export DISPLAY=:42
  sleep 1
fi
mono stubs/LvDevice/bin/Debug/net48/LvDevice.exe stubs/device1 &
mono stubs/LvDevice/bin/Debug/net48/LvDevice.exe stubs/device2 &
sleep 1
cd "$WEB"
mono "$ROOT/src/bin/Debug/net48/lvdt.exe"
'
