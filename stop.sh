#!/usr/bin/env bash
# Stops what start.sh started, by the pids it saved in run/.
cd "$(dirname "$0")/run" 2>/dev/null || exit 0
for f in nginx.pid fastcgi.pid mail.pid mariadb.pid; do
    [ -f "$f" ] || continue
    pid=$(cat "$f")
    kill "$pid" 2>/dev/null && while kill -0 "$pid" 2>/dev/null; do sleep 0.2; done
    rm -f "$f"
done
exit 0
