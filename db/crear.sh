#!/bin/sh
# Arranca PostgreSQL 15 y crea de nuevo la base validadorips con db/*.sql (como root).
set -e
cd "$(dirname "$0")"
pg_ctlcluster 15 main start >/dev/null 2>&1 || true
su postgres -c "psql -q -c \"DROP DATABASE IF EXISTS validadorips WITH (FORCE)\"" >/dev/null
su postgres -c "psql -q -c \"DO \\\$\\\$BEGIN CREATE ROLE validador LOGIN PASSWORD 'validador'; EXCEPTION WHEN duplicate_object THEN NULL; END\\\$\\\$\"" >/dev/null
su postgres -c "createdb -O validador -E UTF8 -T template0 validadorips"
for f in [0-9]*.sql; do
  PGPASSWORD=validador psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U validador -d validadorips -f "$f" >/dev/null
done
