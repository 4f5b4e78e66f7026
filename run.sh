#!/usr/bin/env bash
# Starts the stand-in display with its serial line (stubs/start-display.sh, options passed on),
# then UltraRes Control under Mono; under Xvfb when there is no display. Both stop when the program exits.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Renveza.sln -v q -nologo
[ ! -L /dev/ttyUSB0 ] || rm -f /dev/ttyUSB0
stubs/start-display.sh "$@" &
for _ in $(seq 100); do [ -e /dev/ttyUSB0 ] && break; sleep 0.1; done
trap 'kill %1 2>/dev/null' EXIT
export LD_PRELOAD=$PWD/stubs/bin/ptyshim.so
exe=UltraResControl/bin/Debug/net48/UltraResControl.exe
if [ -n "${DISPLAY:-}" ]; then mono "$exe"; else xvfb-run -a mono "$exe"; fi
