#!/usr/bin/env bash
# Installs what a new machine lacks (Mono, fastcgi-mono-server4 and nginx from Debian), sets up
# the sample database, builds, and serves the site at http://127.0.0.1:$PORT (8080 unless set)
# through fastcgi-mono-server4 behind nginx, until stopped.
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9080}
SITIO=$PWD/DalmeTix
if ! command -v mono >/dev/null || ! command -v fastcgi-mono-server4 >/dev/null || ! command -v nginx >/dev/null; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete mono-fastcgi-server4 nginx-light
fi
bash stubs/database/setup.sh
(cd DalmeTix && npm install --no-audit --no-fund)
dotnet build DalmeTix/DalmeTix.csproj

RUN=$(mktemp -d)
cat > "$RUN/nginx.conf" <<CONF
pid $RUN/nginx.pid;
error_log stderr;
events {}
http {
    access_log off;
    client_body_temp_path $RUN;
    fastcgi_temp_path $RUN;
    proxy_temp_path $RUN;
    server {
        listen 127.0.0.1:$PORT;
        root $SITIO;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
        }
    }
}
CONF
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$RUN"' EXIT
fastcgi-mono-server4 /applications=/:"$SITIO" /socket=tcp:127.0.0.1:$FASTCGI_PORT &
nginx -c "$RUN/nginx.conf" -g 'daemon off;' &
echo "DalmeTix: http://127.0.0.1:$PORT/"
wait
