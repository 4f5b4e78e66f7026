#!/usr/bin/env bash
# STAND-IN display and serial line: not part of the product.
# Starts the display stand-in on a TCP port of this machine and joins a pty linked at
# /dev/ttyUSB<n> to it with socat, so that a serial port reaches the stand-in display.
# Usage: stubs/start-display.sh [--port P] [--tty /dev/ttyUSB<n>] [stand-in options ...]
# Prints the serial port it made and "export LD_PRELOAD=..." for the programs that open it.
# Runs until stopped (Ctrl-C); both processes end with it.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=5000
tty=/dev/ttyUSB0
args=()
while [ $# -gt 0 ]; do
  case "$1" in
    --port) port=$2; shift 2 ;;
    --tty) tty=$2; shift 2 ;;
    *) args+=("$1"); shift ;;
  esac
done
shim="$here/bin/ptyshim.so"
mkdir -p "$here/bin"
[ "$shim" -nt "$here/ptyshim.c" ] || gcc -shared -fPIC -O2 -o "$shim" "$here/ptyshim.c" -ldl
exe=$(ls "$here"/DisplayStandIn/bin/*/net48/DisplayStandIn.exe 2>/dev/null | head -n 1)
[ -n "$exe" ] || { echo "build first: dotnet build Renveza.sln" >&2; exit 1; }
trap 'kill $(jobs -p) 2>/dev/null' EXIT INT TERM
mono "$exe" --port "$port" ${args[@]+"${args[@]}"} &
for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
[ ! -L "$tty" ] || rm -f "$tty" # a link left by a line that was killed
socat pty,link="$tty",raw,echo=0 tcp:127.0.0.1:"$port" &
for _ in $(seq 50); do [ -e "$tty" ] && break; sleep 0.1; done
echo "Serial port: $tty"
echo "export LD_PRELOAD=$shim"
wait
