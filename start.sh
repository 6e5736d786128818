#!/usr/bin/env bash
# Starts the program on http://127.0.0.1:8080/ (sign in as admin / admin).
# Installs what is missing (Debian packages), starts MariaDB, creates the databases torridor and
# banco_cep and their user, loads db/*.sql into a database that has no tables yet, builds
# src/zentatro.csproj into web/bin, then runs fastcgi-mono-server4 and nginx (deploy/nginx.conf)
# in the background. Their pids are kept in /tmp/zentatro; stop.sh stops them.
# Usage: bash start.sh [--fresh]    --fresh drops both databases and loads db/*.sql again.
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
RUN=/tmp/zentatro
URL=http://127.0.0.1:8080/
FRESH=0
for arg in "$@"; do
	case "$arg" in
		--fresh) FRESH=1 ;;
		*) echo "usage: bash start.sh [--fresh]" >&2; exit 2 ;;
	esac
done
export DEBIAN_FRONTEND=noninteractive
# The code names files with backslashes (Pages\emailEmailBody.gwmail).
export MONO_IOMAP=all

# Installs the Debian packages that are not there yet.
install_missing()
{
	local missing=() pkg
	for pkg in mono-complete mono-fastcgi-server4 nginx-light mariadb-server curl; do
		dpkg -s "$pkg" >/dev/null 2>&1 && continue
		# another nginx flavour serves as well
		[ "$pkg" = nginx-light ] && command -v nginx >/dev/null 2>&1 && continue
		missing+=("$pkg")
	done
	command -v python3 >/dev/null 2>&1 || missing+=(python3)
	if [ ${#missing[@]} -gt 0 ]; then
		echo "== installing ${missing[*]}"
		apt-get update
		apt-get install -y --no-install-recommends "${missing[@]}"
	fi
	if ! command -v dotnet >/dev/null 2>&1; then
		echo "the .NET SDK (dotnet) is needed and not on PATH" >&2
		return 1
	fi
}

# Starts MariaDB with case-insensitive table names (the code writes tb_armas and TB_ARMAS alike)
# and waits until it answers.
start_mariadb()
{
	local cnf=/etc/mysql/mariadb.conf.d/99-zentatro.cnf i
	if [ ! -f "$cnf" ]; then
		mkdir -p "$(dirname "$cnf")"
		printf '[mysqld]\nlower_case_table_names = 1\n' > "$cnf"
	fi
	if mariadb -e 'SELECT 1' >/dev/null 2>&1; then
		if [ "$(mariadb -N -e 'SELECT @@lower_case_table_names')" != 1 ]; then
			echo "== restarting MariaDB for lower_case_table_names = 1"
			service mariadb restart
		fi
	else
		echo "== starting MariaDB"
		service mariadb start || true
	fi
	for i in $(seq 1 60); do
		mariadb -e 'SELECT 1' >/dev/null 2>&1 && return 0
		sleep 1
	done
	echo "MariaDB does not answer" >&2
	return 1
}

# Creates both databases and the user torridor / torridor; loads db/<name>.sql into an empty one.
setup_databases()
{
	local db tables
	for db in torridor banco_cep; do
		if [ "$FRESH" = 1 ]; then
			mariadb -e "DROP DATABASE IF EXISTS \`$db\`"
		fi
		mariadb -e "CREATE DATABASE IF NOT EXISTS \`$db\` CHARACTER SET utf8mb4"
	done
	mariadb <<-'SQL'
		CREATE USER IF NOT EXISTS 'torridor'@'localhost' IDENTIFIED BY 'torridor';
		CREATE USER IF NOT EXISTS 'torridor'@'127.0.0.1' IDENTIFIED BY 'torridor';
		GRANT ALL PRIVILEGES ON `torridor`.* TO 'torridor'@'localhost', 'torridor'@'127.0.0.1';
		GRANT ALL PRIVILEGES ON `banco_cep`.* TO 'torridor'@'localhost', 'torridor'@'127.0.0.1';
		FLUSH PRIVILEGES;
	SQL
	for db in torridor banco_cep; do
		tables=$(mariadb -N -e "SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = '$db'")
		if [ "$tables" = 0 ] && [ -f "$ROOT/db/$db.sql" ]; then
			echo "== loading db/$db.sql"
			mariadb "$db" < "$ROOT/db/$db.sql"
		fi
	done
}

build()
{
	echo "== dotnet build src/zentatro.csproj"
	dotnet build "$ROOT/src/zentatro.csproj" -nologo -v:q -clp:ErrorsOnly
}

# Runs fastcgi-mono-server4 and nginx in the background and waits until the start page answers.
start_site()
{
	local i code=000
	bash "$ROOT/stop.sh"
	mkdir -p "$RUN"
	echo "== starting fastcgi-mono-server4 and nginx"
	nohup fastcgi-mono-server4 --applications="/:$ROOT/web" --socket=tcp:127.0.0.1:9000 \
		> "$RUN/fastcgi.log" 2>&1 < /dev/null &
	echo $! > "$RUN/fastcgi.pid"
	nginx -p "$ROOT/" -c deploy/nginx.conf -e "$RUN/nginx-error.log"
	for i in $(seq 1 120); do
		if ! kill -0 "$(cat "$RUN/fastcgi.pid")" 2>/dev/null; then
			cat "$RUN/fastcgi.log" >&2
			echo "fastcgi-mono-server4 stopped" >&2
			return 1
		fi
		code=$(curl -s -o /dev/null -m 300 -w '%{http_code}' "$URL" || true)
		case "$code" in
			000|502|503|504) sleep 1 ;;
			200|301|302|303) break ;;
			*) echo "warning: the start page answered HTTP $code (see $RUN/fastcgi.log)" >&2; break ;;
		esac
	done
	case "$code" in
		000|502|503|504) echo "the site does not answer on $URL (see $RUN/fastcgi.log, $RUN/nginx-error.log)" >&2; return 1 ;;
	esac
	echo "Site: $URL  (sign in as admin / admin; logs in $RUN; stop with: bash stop.sh)"
}

install_missing
start_mariadb
setup_databases
build
start_site
