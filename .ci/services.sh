# Sourced by .ci/run (and usable by hand: `source .ci/services.sh`): starts the stand-in servers on
# free loopback ports, appends their pids to $pids and exports where they listen.
free_port() { python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1",0)); print(s.getsockname()[1]); s.close()'; }
wait_line() { for _ in $(seq 1 120); do grep -q "$2" "$1" 2>/dev/null && return 0; sleep 0.5; done; echo "stand-in did not start: $1"; cat "$1"; return 1; }

ERP_SQL_PORT=$(free_port); export ERP_SQL_PORT ERP_SQLSERVER="127.0.0.1,$ERP_SQL_PORT"
sqldir=$(mktemp -d)
dotnet stubs/SqlServer/bin/Debug/SqlServer.dll --port "$ERP_SQL_PORT" --db "$sqldir/IxnoVio.db" \
  $(for f in DataAccess/Database/*.sql; do echo --schema "$f"; done) >"$sqldir/log" 2>&1 &
pids="$pids $!"
wait_line "$sqldir/log" listening

# Remote services (stubs/Services), SMTP (python3-aiosmtpd, mail kept in a maildir) and FTP (python3-pyftpdlib);
# Debian's python (/usr/bin/python3) runs the two servers, whatever python3 comes first on PATH.
svc_need=()
for pkg in python3-aiosmtpd python3-pyftpdlib; do dpkg -s "$pkg" >/dev/null 2>&1 || svc_need+=("$pkg"); done
if [ ${#svc_need[@]} -gt 0 ]; then
  { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${svc_need[@]}"; } >/dev/null 2>&1 || echo "could not install ${svc_need[*]}"
fi
wait_port() { for _ in $(seq 1 120); do (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0; sleep 0.5; done; echo "stand-in did not start on port $1: $2"; cat "$2"; return 1; }
svcdir=$(mktemp -d)
[ -f stubs/Services/bin/Debug/Services.dll ] || dotnet build stubs/Services/Services.csproj -nologo -v q >/dev/null
ERP_SERVICES_PORT=$(free_port); export ERP_SERVICES_URL="http://127.0.0.1:$ERP_SERVICES_PORT"
dotnet stubs/Services/bin/Debug/Services.dll --port "$ERP_SERVICES_PORT" --sql-server "$ERP_SQLSERVER" >"$svcdir/services.log" 2>&1 &
pids="$pids $!"
wait_line "$svcdir/services.log" listening

ERP_SMTP_PORT=$(free_port); export ERP_SMTP_PORT ERP_SMTP_DIR="$svcdir/maildir"
/usr/bin/python3 -m aiosmtpd -n -l "127.0.0.1:$ERP_SMTP_PORT" -c aiosmtpd.handlers.Mailbox "$ERP_SMTP_DIR" >"$svcdir/smtp.log" 2>&1 &
pids="$pids $!"
wait_port "$ERP_SMTP_PORT" "$svcdir/smtp.log"

ERP_FTP_PORT=$(free_port); export ERP_FTP_PORT ERP_FTP_DIR="$svcdir/ftp" ERP_FTP_USER=erp ERP_FTP_PASS=erp-ftp
mkdir -p "$ERP_FTP_DIR"
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "$ERP_FTP_PORT" -w -d "$ERP_FTP_DIR" -u "$ERP_FTP_USER" -P "$ERP_FTP_PASS" >"$svcdir/ftp.log" 2>&1 &
pids="$pids $!"
wait_port "$ERP_FTP_PORT" "$svcdir/ftp.log"

# The till's serial devices (stubs/SerialDevices): a scale of each type that FrmFastSales reads and a customer
# display, on pseudo-terminals linked in $ERP_DEVICES as TEM, SELES, CAS and display (short paths: the settings keep
# the scale's port in 20 characters); the display's record in display.log. MONO_CONFIG lets Debian's Mono open a
# pseudo-terminal as a serial port (see the stand-in's top).
ERP_DEVICES=$(mktemp -d /tmp/devXXXX); export ERP_DEVICES ERP_SCALE_WEIGHT=1.250 MONO_CONFIG="$ERP_DEVICES/mono-config"
python3 stubs/SerialDevices/serial_devices.py --mono-config "$MONO_CONFIG" --display "$ERP_DEVICES/display" "$ERP_DEVICES/display.log" \
  $(for s in TEM SELES CAS; do echo --scale $s $ERP_SCALE_WEIGHT "$ERP_DEVICES/$s"; done) >"$ERP_DEVICES/log" 2>&1 &
pids="$pids $!"
wait_line "$ERP_DEVICES/log" ready
