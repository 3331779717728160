#!/usr/bin/env bash
# Starts the program against the device stand-in: builds the preload library and the program,
# starts the stand-in on a pty linked at /dev/ttyUSB0 (IMU_LINK), runs the program under Mono on
# the display it is given, and ends the stand-in when the program exits.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
out=${TMPDIR:-/tmp}/imu-stand-in
mkdir -p "$out"
gcc -shared -fPIC -o "$out/ptyshim.so" "$here/ptyshim.c" -ldl
dotnet build "$here/../src/IMU.csproj" -nologo -v q
python3 "$here/imu_device.py" --link "${IMU_LINK:-/dev/ttyUSB0}" "$@" &
device=$!
trap 'kill $device 2>/dev/null' EXIT
sleep 1
MONO_IOMAP=all LD_PRELOAD="$out/ptyshim.so" mono "$here/../src/bin/Debug/net48/IMU.exe"
