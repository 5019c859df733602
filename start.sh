#!/usr/bin/env bash
# Builds the site and starts it on http://localhost:8080: MariaDB (the database), the aiosmtpd mail
# catcher (the mail server), fastcgi-mono-server4 and nginx (the web server). All of it runs from
# run/, which keeps the database and the mail between starts; ./stop.sh stops it by the saved pids.
set -e
cd "$(dirname "$0")"
root=$PWD run=$PWD/run
mkdir -p "$run"
dotnet build src/MelteZo.csproj -nologo -v q

# start NAME COMMAND...: runs a service in the background and saves its pid as run/NAME.pid.
start() { name=$1; shift; "$@" > "$run/$name.log" 2>&1 & echo $! > "$run/$name.pid"; }

[ -d "$run/db" ] || mariadb-install-db --no-defaults --datadir="$run/db" > "$run/mariadb-install.log"
start mariadb mariadbd --no-defaults --datadir="$run/db" --socket="$run/db.sock" --port=3306 --bind-address=127.0.0.1 --user=root
sql() { mariadb --no-defaults -S "$run/db.sock" -uroot "$@"; }
for i in $(seq 60); do sql -e 'SELECT 1' > /dev/null 2>&1 && break; sleep 1; done
sql <<'SQL'
CREATE DATABASE IF NOT EXISTS meltezo;
CREATE USER IF NOT EXISTS 'meltezo'@'localhost' IDENTIFIED BY 'meltezo';
CREATE USER IF NOT EXISTS 'meltezo'@'%' IDENTIFIED BY 'meltezo';
GRANT ALL ON meltezo.* TO 'meltezo'@'localhost', 'meltezo'@'%';
SQL
sql meltezo < db/schema.sql

# SmtpClient sends an HTML body as one long line; the catcher would refuse lines over 1000
# characters (RFC 5321), so its limit is raised to let such a message through.
start mail /usr/bin/python3 -c 'import aiosmtpd.main, aiosmtpd.smtp; aiosmtpd.smtp.SMTP.line_length_limit = 65536; aiosmtpd.main.main()' \
    -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$run/mail"
start fastcgi fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9000
cat > "$run/nginx.conf" <<CONF
daemon off;
pid nginx.pid.own;
error_log nginx-error.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:8080;
        location / {
            root $root/src;
            fastcgi_pass 127.0.0.1:9000;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
start nginx nginx -p "$run" -c nginx.conf

# The first request compiles the views; the site is up once it answers 200.
for i in $(seq 180); do
    [ "$(curl -s -o /dev/null -w '%{http_code}' http://localhost:8080/)" = 200 ] && { echo "The site is on http://localhost:8080"; exit 0; }
    sleep 1
done
echo "The site did not answer; see run/*.log" >&2
exit 1
