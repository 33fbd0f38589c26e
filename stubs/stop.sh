#!/bin/bash
# Stops what stubs/start.sh started: the stand-ins and MariaDB, by their pid files in $KURIER_RUN (default /tmp/kurier-run).
RUN=${KURIER_RUN:-/tmp/kurier-run}
for f in "$RUN"/*.pid; do
  [ -f "$f" ] || continue
  pid=$(cat "$f")
  kill "$pid" 2>/dev/null
  for _ in $(seq 60); do kill -0 "$pid" 2>/dev/null || break; sleep 0.5; done
  rm -f "$f"
done
exit 0
