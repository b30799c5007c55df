#!/usr/bin/env bash
# Stand-in for the installed printers (a device): a private CUPS scheduler from Debian's cups-daemon
# on 127.0.0.1:8631, with three queues: Fax (which the printer window skips), Office_Laser and
# Label_Printer. The program and the tests find it through CUPS_SERVER=127.0.0.1:8631.
# `printers.sh PORT QUEUE...` starts one on another port with other queues (the tests use 8632 with
# Fax alone). Returns once the scheduler answers; does nothing where one already answers there.
set -eu
port=${1:-8631}
queues=${*:2}

answers() { (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; }
answers && exit 0

dir=$(mktemp -d "${TMPDIR:-/tmp}/scandie-cups.XXXXXX")
mkdir -p "$dir/spool" "$dir/cache" "$dir/state" "$dir/tmp" "$dir/log"
cat > "$dir/cupsd.conf" <<CONF
Listen 127.0.0.1:$port
LogLevel warn
<Location />
  Order allow,deny
  Allow all
</Location>
CONF
cat > "$dir/cups-files.conf" <<CONF
ServerRoot $dir
RequestRoot $dir/spool
CacheDir $dir/cache
StateDir $dir/state
TempDir $dir/tmp
ErrorLog $dir/log/error_log
AccessLog $dir/log/access_log
PageLog $dir/log/page_log
ServerBin /usr/lib/cups
DataDir /usr/share/cups
FileDevice Yes
CONF
for queue in ${queues:-Fax Office_Laser Label_Printer}; do
  printf '<Printer %s>\nDeviceURI file:///dev/null\nState Idle\nAccepting Yes\n</Printer>\n' "$queue"
done > "$dir/printers.conf"

setsid cupsd -f -c "$dir/cupsd.conf" -s "$dir/cups-files.conf" > "$dir/log/cupsd.out" 2>&1 < /dev/null &
for _ in $(seq 1 60); do
  answers && exit 0
  sleep 0.5
done
echo "printers.sh: the CUPS scheduler did not answer on 127.0.0.1:$port; see $dir/log" >&2
exit 1
