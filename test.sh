#!/usr/bin/env bash
# Builds and starts the site, runs the tests against it over HTTP, and stops what it started.
cd "$(dirname "$0")"
trap ./stop.sh EXIT
./start.sh || exit 1
mariadb --no-defaults -S run/db.sock -uroot meltezo < tests/data.sql || exit 1
MAIL_DIR=$PWD/run/mail dotnet test tests/MelteZo.Tests
