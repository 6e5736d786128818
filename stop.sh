#!/usr/bin/env bash
# Stops the nginx and fastcgi-mono-server4 that start.sh started, by the pids it kept in /tmp/zentatro.
set -uo pipefail

RUN=/tmp/zentatro
for name in nginx fastcgi; do
	file="$RUN/$name.pid"
	[ -f "$file" ] || continue
	pid=$(cat "$file")
	# only a process that is still the one started (its command line names it)
	if [ -n "$pid" ] && grep -qa -e nginx -e fastcgi-mono-server4 "/proc/$pid/cmdline" 2>/dev/null; then
		kill "$pid" 2>/dev/null
		for i in $(seq 1 20); do
			kill -0 "$pid" 2>/dev/null || break
			sleep 0.5
		done
		kill -0 "$pid" 2>/dev/null && kill -9 "$pid" 2>/dev/null
	fi
	rm -f "$file"
done
exit 0
