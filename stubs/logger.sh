#!/bin/bash
# Starts the stand-in for the serial telemetry data logger (stubs/logger.py)
# and builds the LD_PRELOAD shim for DTR/RTS ioctls on the pseudo-terminal.
# Usage:  bash stubs/logger.sh /dev/ttyUSB9 &
#   then: LD_PRELOAD=/tmp/modemlines.so LANG=de_DE.UTF-8 xvfb-run -a \
#           mono src/bin/Debug/net48/SM_UniLog_2_Tool.exe
# Stop it by killing this script's process group (or the logger, SIGTERM).
port=${1:-/dev/ttyUSB9}
dir=$(cd "$(dirname "$0")" && pwd)
so=/tmp/modemlines.so
if [ ! -f "$so" ] || [ "$dir/modemlines.c" -nt "$so" ]; then
    gcc -shared -fPIC -o "$so" "$dir/modemlines.c" -ldl || exit 1
fi
python3 "$dir/logger.py" "$port" &
pid=$!
trap 'kill $pid 2>/dev/null; wait $pid; exit 0' TERM INT
for i in $(seq 50); do [ -L "$port" ] && break; sleep 0.1; done
[ -L "$port" ] || { echo "logger did not create $port" >&2; kill $pid; exit 1; }
echo "use: LD_PRELOAD=$so"
wait $pid
