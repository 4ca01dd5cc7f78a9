#!/bin/bash
# Stand-in for the vendor's download server: serves stubs/updateserver/ (the firmware list
# download/UL2FirmwareVerlauf.txt, one firmware file, and the newest program version read by the
# update controller) on 127.0.0.1 port 80, and maps the download host to 127.0.0.1 in /etc/hosts.
# Usage:  bash stubs/updateserver.sh &     (root; stop it by killing its process group)
host=www.vendor-updates.example
grep -q " $host\$" /etc/hosts || echo "127.0.0.1 $host" >> /etc/hosts
exec python3 -m http.server 80 --bind 127.0.0.1 --directory "$(cd "$(dirname "$0")" && pwd)/updateserver"
