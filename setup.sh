#!/usr/bin/env bash
# Installs and starts what the program and its tests need on this machine: Mono, MariaDB with
# the lamp schema (LAMP/db/lamp.sql) and an Xvfb display :99. Source it, or run it.
# SCHEMA=reload drops the lamp database and creates it again from the script.
set -e
root=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
need=""
command -v mono >/dev/null || need="$need mono-devel"
command -v mariadbd >/dev/null || need="$need mariadb-server mariadb-client"
command -v Xvfb >/dev/null || need="$need xvfb"
command -v xdg-open >/dev/null || need="$need xdg-utils"
fc-list | grep -q NanumGothic || need="$need fonts-nanum"
fc-list | grep -q "Baekmuk Gulim" || need="$need fonts-baekmuk"
fc-list | grep -q "Nimbus Sans Narrow" || need="$need fonts-urw-base35"
if [ -n "$need" ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq && apt-get install -y -qq $need >/dev/null
fi

cnf="$root/LAMP/db/my.cnf"
if ! mariadb-admin --defaults-file="$cnf" -uroot ping >/dev/null 2>&1; then
  mkdir -p /tmp/lamp-mariadb
  if [ ! -d /tmp/lamp-mariadb/data/mysql ]; then
    mariadb-install-db --defaults-file="$cnf" --user=root >/dev/null
  fi
  (mariadbd --defaults-file="$cnf" --user=root >/tmp/lamp-mariadb/mysqld.log 2>&1 &)
  for i in $(seq 1 60); do
    mariadb-admin --defaults-file="$cnf" -uroot ping >/dev/null 2>&1 && break
    sleep 1
  done
fi
sql() { mariadb --defaults-file="$cnf" -uroot "$@"; }
sql -e "CREATE USER IF NOT EXISTS 'lamp'@'localhost' IDENTIFIED BY 'lamp'; CREATE USER IF NOT EXISTS 'lamp'@'127.0.0.1' IDENTIFIED BY 'lamp'; GRANT ALL ON lamp.* TO 'lamp'@'localhost'; GRANT ALL ON lamp.* TO 'lamp'@'127.0.0.1';"
if [ "${SCHEMA:-}" = reload ]; then sql -e "DROP DATABASE IF EXISTS lamp"; fi
if [ -z "$(sql -N -e "SHOW DATABASES LIKE 'lamp'")" ]; then
  sql < "$root/LAMP/db/lamp.sql"
fi

export FONTCONFIG_FILE="$root/LAMP/fonts.conf"
if [ -z "${DISPLAY:-}" ]; then
  if ! pgrep -f "Xvfb :99" >/dev/null; then
    (Xvfb :99 -screen 0 1920x1080x24 -nolisten tcp >/tmp/lamp-xvfb.log 2>&1 &)
    sleep 1
  fi
  export DISPLAY=:99
fi
