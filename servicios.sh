#!/bin/sh
# Deja listo este equipo para el validador (como root): PostgreSQL con la base de db/ (la crea si
# no existe, o de nuevo con "nueva"), Xvfb en :99, el servidor FTP de prueba en 127.0.0.1:2121
# (carpeta /tmp/validador-ftp) y el eco de dirección IP en 127.0.0.1:8089.
cd "$(dirname "$0")"
pg_ctlcluster 15 main start >/dev/null 2>&1
if [ "$1" = "nueva" ] || ! su postgres -c "psql -lqt" | grep -qw validadorips; then db/crear.sh; fi
pgrep -f "Xvfb :99" >/dev/null || (Xvfb :99 -screen 0 1280x800x24 >/dev/null 2>&1 &)
mkdir -p /tmp/validador-ftp/firmados
pgrep -f pyftpdlib >/dev/null || (/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -u validador -P validador -d /tmp/validador-ftp -w >/dev/null 2>&1 &)
pgrep -f ipecho.py >/dev/null || (python3 stubs/ipecho/ipecho.py 8089 >/dev/null 2>&1 &)
sleep 1
