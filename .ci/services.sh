# Sourced by .ci/run (and usable by hand: `source .ci/services.sh`): starts the stand-in servers on
# free loopback ports, appends their pids to $pids and exports where they listen.
free_port() { python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1",0)); print(s.getsockname()[1]); s.close()'; }
wait_line() { for _ in $(seq 1 120); do grep -q "$2" "$1" 2>/dev/null && return 0; sleep 0.5; done; echo "stand-in did not start: $1"; cat "$1"; return 1; }

ERP_SQL_PORT=$(free_port); export ERP_SQL_PORT ERP_SQLSERVER="127.0.0.1,$ERP_SQL_PORT"
sqldir=$(mktemp -d)
dotnet stubs/SqlServer/bin/Debug/SqlServer.dll --port "$ERP_SQL_PORT" --db "$sqldir/IxnoVio.db" \
  $(for f in 002_DataAccess/Database/*.sql; do echo --schema "$f"; done) >"$sqldir/log" 2>&1 &
pids="$pids $!"
wait_line "$sqldir/log" listening
