#!/usr/bin/env bash
# Starts the two LV device stand-ins (device1, device2) and then the program against them, inside a
# network namespace with loopback alone (and a PID namespace, so that all ends with the program). Needs
# root for unshare; starts Xvfb only when no DISPLAY is set.
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/LvDevice -v q -nologo
exec unshare -n -p -f bash -c '
ip link set lo up
if [ -z "$DISPLAY" ]; then
  Xvfb :42 -screen 0 1280x1024x24 & export DISPLAY=:42
  sleep 1
fi
mono stubs/LvDevice/bin/Debug/net48/LvDevice.exe stubs/device1 &
mono stubs/LvDevice/bin/Debug/net48/LvDevice.exe stubs/device2 &
sleep 1
mono src/bin/Debug/net48/lvdt.exe
'
