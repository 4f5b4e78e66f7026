#!/usr/bin/env bash
# Builds everything and runs the tests. The serial-line tests open ptys with Mono's SerialPort,
# which needs the stand-in serial line's LD_PRELOAD library; forms need an X display (Xvfb).
set -euo pipefail
cd "$(dirname "$0")/.."
mkdir -p stubs/bin
gcc -shared -fPIC -O2 -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl
dotnet build Renveza.sln
LD_PRELOAD="$PWD/stubs/bin/ptyshim.so" xvfb-run -a dotnet test Renveza.sln --no-build
