#!/bin/sh
# Compila y ejecuta las pruebas con la base de datos recién creada y los servicios de servicios.sh.
cd "$(dirname "$0")"
./servicios.sh nueva
DISPLAY=:99 dotnet test tests/ValidadorIPS.Tests -nologo "$@"
