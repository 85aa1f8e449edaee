#!/bin/bash
# Starts the stand-in for Simulator's servo drive (stubs/drive.py) at the far end of a pty made by
# socat, in the background, and builds stubs/ptyfix.so (LD_PRELOAD for Mono's SerialPort on a pty)
# if it is missing.  Usage: bash stubs/drive.sh [LINK]   (LINK defaults to /tmp/ttyDrive)
# Then: LD_PRELOAD=$PWD/stubs/ptyfix.so mono Simulator.exe, with PortName set to LINK.
# Stop: kill the socat pid printed below (drive.py exits with it). Log: LINK.log
set -e
here=$(cd "$(dirname "$0")" && pwd)
link=${1:-/tmp/ttyDrive}
[ -f "$here/ptyfix.so" ] || gcc -shared -fPIC -o "$here/ptyfix.so" "$here/ptyfix.c" -ldl
rm -f "$link"
socat PTY,link="$link",raw,echo=0 EXEC:"python3 $here/drive.py" >"$link.log" 2>&1 &
pid=$!
for i in $(seq 50); do [ -e "$link" ] && break; sleep 0.1; done
[ -e "$link" ] || { echo "drive.sh: $link did not appear, see $link.log" >&2; exit 1; }
echo "drive on $link -> $(readlink -f "$link") (socat pid $pid, log $link.log)"
