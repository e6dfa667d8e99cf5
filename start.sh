#!/usr/bin/env bash
# Builds and starts the whole stack on 127.0.0.1: PostgreSQL (a temporary cluster), the SQL Server
# stand-in, fastcgi-mono-server4 on src/ and nginx. Usage: ./start.sh [data.sql]
# Ports are settings: SITE_PORT (8080), FCGI_PORT (9000), SQL_PORT (14330), PG_PORT (54329).
# Ctrl-C (or SIGTERM) stops what it started.
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
SITE_PORT=${SITE_PORT:-8080} FCGI_PORT=${FCGI_PORT:-9000} SQL_PORT=${SQL_PORT:-14330} PG_PORT=${PG_PORT:-54329}
DATA=${1:-}

missing=""
for pkg in mono-devel mono-fastcgi-server4 nginx postgresql; do
    dpkg -s "$pkg" >/dev/null 2>&1 || missing="$missing $pkg"
done
if [ -n "$missing" ]; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi

dotnet build Coe.csproj -nologo -v q
dotnet build stubs/SqlServer/SqlServer.csproj -c Release -nologo -v q -o .run/sqlserver
sed -i -E "s/Data Source=127\.0\.0\.1,[0-9]+;/Data Source=127.0.0.1,$SQL_PORT;/" src/Web.config

RUN=$(mktemp -d /tmp/coe-run.XXXXXX)
chmod 755 "$RUN"
pids=()
stop() {
    trap - INT TERM EXIT
    for pid in "${pids[@]}"; do kill "$pid" 2>/dev/null || true; done
    [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null || true
    su postgres -s /bin/sh -c "$PGBIN/pg_ctl -D $RUN/pg -m fast stop" >/dev/null 2>&1 || true
    wait 2>/dev/null || true
    rm -rf "$RUN"
}
trap stop INT TERM EXIT

PGBIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
mkdir "$RUN/pg" && chown postgres "$RUN/pg"
su postgres -s /bin/sh -c "$PGBIN/initdb -D $RUN/pg -A trust -U postgres" >/dev/null
su postgres -s /bin/sh -c "$PGBIN/pg_ctl -D $RUN/pg -l $RUN/pg/postgres.log -o '-p $PG_PORT -k $RUN/pg -c listen_addresses=127.0.0.1' -w start" >/dev/null
psql=(psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$PG_PORT" -U postgres)
"${psql[@]}" -c "create database coe"
for sql in stubs/SqlServer/tsql.sql db/schema.sql $DATA; do "${psql[@]}" -d coe -f "$sql"; done

SQLSERVER_PORT=$SQL_PORT PG_CONNECTION="Host=127.0.0.1;Port=$PG_PORT;Username=postgres;Database=coe" \
    dotnet .run/sqlserver/SqlServer.dll > "$RUN/sqlserver.log" 2>&1 &
pids+=($!)
fastcgi-mono-server4 /applications=/:"$ROOT/src" /socket=tcp:127.0.0.1:"$FCGI_PORT" > "$RUN/mono.log" 2>&1 &
pids+=($!)

mkdir -m 777 "$RUN/nginx"
cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/nginx/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $RUN/nginx/body;
    fastcgi_temp_path $RUN/nginx/fastcgi;
    proxy_temp_path $RUN/nginx/proxy;
    uwsgi_temp_path $RUN/nginx/uwsgi;
    scgi_temp_path $RUN/nginx/scgi;
    server {
        listen 127.0.0.1:$SITE_PORT;
        root $ROOT/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
        }
    }
}
CONF
nginx -c "$RUN/nginx.conf" &
pids+=($!)

echo "Site: http://127.0.0.1:$SITE_PORT/Default.aspx (logs in $RUN)"
wait
