#!/usr/bin/env bash
# Starts the program with the CON1 STAND-IN: builds the pseudo-terminal shim and the program,
# starts the stand-in (con1_standin.py) and prints its port, then starts the program with the
# shim preloaded. Give that port in Transfer or Firmware update; what the stand-in receives is
# stored in stubs/received/.
set -e
here=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -o "$here/pty_modem_shim.so" "$here/pty_modem_shim.c" -ldl
dotnet build "$here/../src" -nologo -v q
exec 3< <(python3 "$here/con1_standin.py" "$here/received")
standin=$!
trap 'kill $standin' EXIT
read -r port <&3
echo "CON1 stand-in on port $port"
LD_PRELOAD="$here/pty_modem_shim.so" mono "$here/../src/bin/Debug/net48/CON1_Configurator.exe"
