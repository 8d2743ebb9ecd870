#!/bin/bash
# Builds and runs the tests. Starts two ECU stand-ins (stubs/ecu.sh): /dev/ttyUSB9 answers every
# command; /dev/ttyUSB8 gives D no answer, answers A with 0x15 first and logs what it is asked to
# $ECU_LOG; /dev/ttyUSB7 links to no device, a listed port that cannot be opened. Then runs the
# tests under Xvfb with the pty shim preloaded. Needs root.
set -e
cd "$(dirname "$0")/.."
good=$(ECU_PORT=/dev/ttyUSB9 stubs/ecu.sh R=500 t=255 D=100 A=127 W=200 S=100 F=100 O=700 L=200)
export ECU_LOG=$(mktemp)
faulty=$(ECU_PORT=/dev/ttyUSB8 stubs/ecu.sh R=500 t=255 A=21/127 W=200 S=100 F=100 O=700 L=200)
ln -sfn /dev/ttyUSB7-unplugged /dev/ttyUSB7
trap 'kill $good $faulty; rm -f $ECU_LOG /dev/ttyUSB7' EXIT
LD_PRELOAD=$PWD/stubs/ptyshim.so xvfb-run -a dotnet test tests --blame-hang-timeout 1min --blame-hang-dump-type none "$@"
