#!/usr/bin/env bash
# Stand-in for SQL Server's host: starts MariaDB (Debian's mariadb-server) on its local socket,
# where root signs in by unix_socket authentication, and loads part 002's schema.
set -e
here=$(cd "$(dirname "$0")" && pwd)
if ! mysqladmin ping --silent > /dev/null 2>&1; then
    mkdir -p /run/mysqld
    chown mysql:mysql /run/mysqld
    (mysqld_safe > /dev/null 2>&1 &)
    for i in $(seq 30); do mysqladmin ping --silent > /dev/null 2>&1 && break; sleep 1; done
fi
mysql < "$here/../002_part/sql/schema.sql"
