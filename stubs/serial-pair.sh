#!/usr/bin/env bash
# Stand-in for serial hardware (stubs/): a socat pseudo-terminal pair linked at /dev/ttyUSB90 and /dev/ttyUSB91
# (Mono's SerialPort.GetPortNames lists /dev/ttyUSB*), with the ioctl shim of ptyshim.c preloaded.
# Usage: bash stubs/serial-pair.sh COMMAND [ARG...]   runs COMMAND while the pair exists, then stops socat.
set -u
here=$(cd "$(dirname "$0")" && pwd)
shim="$here/ptyshim.so"
if [ ! -f "$shim" ] || [ "$here/ptyshim.c" -nt "$shim" ]; then
  gcc -shared -fPIC -o "$shim" "$here/ptyshim.c" -ldl || exit 1
fi
socat pty,link=/dev/ttyUSB90,raw,echo=0 pty,link=/dev/ttyUSB91,raw,echo=0 &
socat_pid=$!
for _ in $(seq 50); do
  [ -e /dev/ttyUSB90 ] && [ -e /dev/ttyUSB91 ] && break
  sleep 0.1
done
LD_PRELOAD="$shim${LD_PRELOAD:+:$LD_PRELOAD}" "$@"
rc=$?
kill "$socat_pid" 2>/dev/null
wait "$socat_pid" 2>/dev/null
exit $rc
