#!/usr/bin/env bash
# PostgreSQL stand-in for the product's SQL Server (see README): starts Debian's PostgreSQL
# cluster on 127.0.0.1 and creates the role and database that the tests use
# (user zalneren, password zalneren, database zalneren). Safe to run again; run as root.
set -euo pipefail
ver=$(ls /usr/lib/postgresql | sort -V | tail -1)
pg_lsclusters -h | awk '{print $1" "$2}' | grep -qx "$ver main" || pg_createcluster "$ver" main >/dev/null
pg_ctlcluster "$ver" main status >/dev/null 2>&1 || pg_ctlcluster "$ver" main start
pg() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtAc "$1"; }
for i in $(seq 1 30); do pg "select 1" >/dev/null 2>&1 && break; sleep 1; done
[ "$(pg "select 1 from pg_roles where rolname = 'zalneren'")" = 1 ] || pg "create role zalneren login password 'zalneren'"
# EvdeNix's backup procedure has the server run pg_dump (COPY ... TO PROGRAM).
pg "grant pg_execute_server_program to zalneren"
[ "$(pg "select 1 from pg_database where datname = 'zalneren'")" = 1 ] || pg "create database zalneren owner zalneren"
# A second database for the DAL tests, which make their own schema while the entity tests run.
[ "$(pg "select 1 from pg_database where datname = 'zalneren_dal'")" = 1 ] || pg "create database zalneren_dal owner zalneren"
# A third for the business-layer tests (tests/Zalneren.BLL.Tests).
[ "$(pg "select 1 from pg_database where datname = 'zalneren_bll'")" = 1 ] || pg "create database zalneren_bll owner zalneren"
# One each for the Foods integration tests and the Trade start (setup tool and login test).
[ "$(pg "select 1 from pg_database where datname = 'zalneren_foods'")" = 1 ] || pg "create database zalneren_foods owner zalneren"
[ "$(pg "select 1 from pg_database where datname = 'zalneren_trade'")" = 1 ] || pg "create database zalneren_trade owner zalneren"
[ "$(pg "select 1 from pg_database where datname = 'zalneren_sync'")" = 1 ] || pg "create database zalneren_sync owner zalneren"
[ "$(pg "select 1 from pg_database where datname = 'zalneren_programas'")" = 1 ] || pg "create database zalneren_programas owner zalneren"
# The Entity Framework apps' databases (tables made from each context's model): the WhatsApp
# ordering API and its portal, the QuaviLor waiter API, TaskManager, BI, and EvdeNix's tests.
for db in zalneren_whats zalneren_portal zalneren_quavilor zalneren_taskmanager zalneren_bi zalneren_evdenix; do
  [ "$(pg "select 1 from pg_database where datname = '$db'")" = 1 ] || pg "create database $db owner zalneren"
done
# What the Entity Framework stand-in needs in every database (stubs/EntityFrameworkPostgreSql/shims.sql).
for db in $(pg "select datname from pg_database where datname like 'zalneren%'"); do
  runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q -d "$db" -f "$(dirname "$0")/../stubs/EntityFrameworkPostgreSql/shims.sql"
done
echo "PostgreSQL $ver on 127.0.0.1:5432, databases zalneren, zalneren_dal, zalneren_bll, zalneren_foods, zalneren_trade and the EF apps' ready"
