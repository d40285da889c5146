#!/usr/bin/env bash
# Builds the site and runs it: MariaDB on 127.0.0.1:3306, mono-fastcgi-server4 behind nginx on 127.0.0.1:8080.
#   ./run.sh start   builds and starts the site for use (http://127.0.0.1:8080/Mainpage.aspx)
#   ./run.sh test    builds, starts, runs the tests, then stops again
#   ./run.sh stop    stops what start started
# MariaDB's data and the servers' logs live in $SBM_STATE (default /tmp/sbm), outside the repository.
set -e
cd "$(dirname "$0")"
root=$PWD
state=${SBM_STATE:-/tmp/sbm}
sql="mariadb --socket=$state/mysql.sock"

stop() {
  for name in nginx fastcgi mysql; do
    if [ -f "$state/$name.pid" ]; then
      pid=$(cat "$state/$name.pid")
      kill "$pid" 2>/dev/null || true
      while kill -0 "$pid" 2>/dev/null; do sleep 0.2; done
      rm -f "$state/$name.pid"
    fi
  done
}

start() {
  need=""
  for p in mariadb-server mono-fastcgi-server4 mono-mcs nginx-light curl; do
    dpkg -s $p >/dev/null 2>&1 || need="$need $p"
  done
  if [ -n "$need" ]; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $need
  fi
  dotnet build src/sbm/sbm.csproj
  mkdir -p "$state"
  [ -d "$state/db/mysql" ] || mariadb-install-db --user=root --datadir="$state/db" >/dev/null
  mariadbd --user=root --datadir="$state/db" --socket="$state/mysql.sock" --bind-address=127.0.0.1 --port=3306 \
    --pid-file="$state/mysql.pid" --log-error="$state/mysql.log" &
  for i in $(seq 30); do $sql -e 'SELECT 1' >/dev/null 2>&1 && break; sleep 1; done
  $sql -e "CREATE DATABASE IF NOT EXISTS sbm; CREATE USER IF NOT EXISTS 'sbm'@'localhost' IDENTIFIED BY 'sbm';
    CREATE USER IF NOT EXISTS 'sbm'@'127.0.0.1' IDENTIFIED BY 'sbm'; GRANT ALL ON sbm.* TO 'sbm'@'localhost';
    GRANT ALL ON sbm.* TO 'sbm'@'127.0.0.1';"
  $sql sbm < db/sbm.sql
  $sql sbm < stubs/smsgateway.sql
  fastcgi-mono-server4 /applications=/:"$root/src/sbm" /socket=tcp:127.0.0.1:9000 >"$state/fastcgi.log" 2>&1 &
  echo $! > "$state/fastcgi.pid"
  mkdir -p "$state/nginx"
  cat > "$state/nginx.conf" <<CONF
pid $state/nginx.pid;
error_log $state/nginx/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $state/nginx;
  fastcgi_temp_path $state/nginx;
  server {
    listen 127.0.0.1:8080;
    root $root/src/sbm;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
CONF
  nginx -c "$state/nginx.conf"
  for i in $(seq 60); do curl -s -o /dev/null http://127.0.0.1:8080/Mainpage.aspx && break; sleep 1; done
}

case "$1" in
  start) stop; start; echo "Open http://127.0.0.1:8080/Mainpage.aspx" ;;
  stop) stop ;;
  test) stop; start; trap stop EXIT; dotnet test tests/sbm.Tests.csproj ;;
  *) echo "usage: $0 start|test|stop"; exit 2 ;;
esac
