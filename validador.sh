#!/bin/sh
# Inicia el validador: ./validador.sh <login> <clave> [validador|usuarios|general|aplicacion]
cd "$(dirname "$0")"
./servicios.sh
dotnet build src -v q -nologo >/dev/null || exit 1
export DISPLAY="${DISPLAY:-:99}"
exec mono src/bin/Debug/net48/ValidadorIPS.exe "$@"
