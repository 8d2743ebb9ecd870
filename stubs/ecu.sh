#!/bin/bash
# Stand-in for the ECU's serial port. Builds the ECU stand-in (EcuStandIn/) and the pty shim
# (ptyshim.c) where missing, then links a pseudo-terminal at $ECU_PORT (default /dev/ttyUSB9)
# to the stand-in, which answers with the raw values given as arguments, for example
#   stubs/ecu.sh R=500 t=255 D=100 A=127 W=200 S=100 F=100 O=700 L=200
# socat runs on in the background, and its process id is printed. The commands the stand-in
# read go to $ECU_LOG if it is set. Needs root (for /dev) and socat.
set -e
cd "$(dirname "$0")"
port=${ECU_PORT:-/dev/ttyUSB9}
exe=$PWD/EcuStandIn/bin/Debug/net48/EcuStandIn.exe
[ -f "$exe" ] || dotnet build EcuStandIn -nologo -v q >&2
[ -f ptyshim.so ] || gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
[ ! -L "$port" ] || rm "$port"
socat pty,raw,echo=0,link="$port" EXEC:"mono $exe $*" >/dev/null 2>"${ECU_LOG:-/dev/null}" &
while [ ! -e "$port" ]; do sleep 0.1; done
echo $!
