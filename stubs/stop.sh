#!/usr/bin/env bash
# Stops the SQL Server stand-in and the private MariaDB started by stubs/start.sh.
REPO=$(cd "$(dirname "$0")/.." && pwd)
RUN=$REPO/run
for p in standin mariadb; do
  if [ -f "$RUN/$p.pid" ]; then
    pid=$(cat "$RUN/$p.pid")
    kill "$pid" 2>/dev/null && for _ in $(seq 1 60); do kill -0 "$pid" 2>/dev/null || break; sleep 0.5; done
    rm -f "$RUN/$p.pid"
  fi
done
