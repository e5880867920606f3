#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:${PORT:-8080}/ (nginx in front of fastcgi-mono-server4) until stopped.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
fcgi=${FCGI_PORT:-$((port + 1000))}
run=${RUN_DIR:-/tmp/site-$port}
[ "${NO_BUILD:-}" = 1 ] || "$root/build.sh"
mkdir -p "$run"
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events { }
http {
    access_log $run/access.log;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    client_max_body_size 50m;
    server {
        listen 127.0.0.1:$port;
        root $root/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$fcgi;
        }
    }
}
CONF
export MONO_IOMAP=all
fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:$fcgi /printlog=false > "$run/mono.log" 2>&1 &
mono_pid=$!
nginx -c "$run/nginx.conf" &
nginx_pid=$!
trap 'kill $mono_pid $nginx_pid 2>/dev/null || true' EXIT
trap 'exit 0' INT TERM
echo "Serving http://127.0.0.1:$port/"
wait $nginx_pid
