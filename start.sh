#!/usr/bin/env bash
# Builds the site, creates its database when missing, and serves src/ at
# http://127.0.0.1:${PORT:-8080}/index.aspx (fastcgi-mono-server4 behind nginx) until stopped.
set -e
cd "$(dirname "$0")"
port=${PORT:-8080}
dotnet build src/Ex.02.csproj
mkdir -p src/App_Data
[ -f src/App_Data/Northwind.db ] || sqlite3 src/App_Data/Northwind.db < stubs/Northwind.sql
run=$(mktemp -d)
cat > $run/nginx.conf <<CONF
daemon off;
master_process off;
pid $run/pid;
error_log stderr;
events {}
http {
    server {
        listen 127.0.0.1:$port;
        root $PWD/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$((port + 1));
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:$PWD/src /socket=tcp:127.0.0.1:$((port + 1)) &
trap "kill $!; rm -r $run" EXIT
nginx -c $run/nginx.conf
