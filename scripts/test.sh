#!/usr/bin/env bash
# Builds everything and runs the tests under Xvfb, with the services they need and the scale
# stand-in's preload library (the scale tests open its pty as a serial port).
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
source "$root/scripts/services.sh"
bash "$root/stubs/scale/scale.sh" preload
cd "$root/tests"
LD_PRELOAD="$root/stubs/scale/libptyserial.so" MONO_IOMAP=all xvfb-run -a dotnet test "$@"
