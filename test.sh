#!/usr/bin/env bash
# Builds the pseudo-terminal shim of stubs/ and runs the tests under Xvfb with it preloaded, so
# that the transfer tests reach the CON1 stand-in through Mono's SerialPort.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/pty_modem_shim.so stubs/pty_modem_shim.c -ldl
LD_PRELOAD="$PWD/stubs/pty_modem_shim.so" xvfb-run -a dotnet test tests/CON1_Configurator.Tests "$@"
