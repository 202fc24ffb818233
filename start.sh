#!/bin/bash
# Builds and starts the program from its build folder, on this machine's stand-ins:
# two pty pairs made by socat (the program's ends linked as /dev/ttyUSB0 for the IR head and
# /dev/ttyUSB1 for the radio link), the ioctl shim that lets Mono open a pty (stubs/ttyshim.c),
# the repeater stand-in on the other ends (stubs/repeater.py) and the launcher that raises
# SerialPort.DataReceived under Mono (stubs/launcher).
set -e
cd "$(dirname "$0")"
ROOT=$PWD
RUN=/tmp/velnenor
mkdir -p "$RUN" stubs/bin
dotnet build src -c Release -v q -nologo
dotnet build stubs/launcher -c Release -v q -nologo -o stubs/bin
gcc -shared -fPIC -O2 -o stubs/bin/ttyshim.so stubs/ttyshim.c -ldl
socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link=$RUN/ir-device & IR=$!
socat pty,raw,echo=0,link=/dev/ttyUSB1 pty,raw,echo=0,link=$RUN/rf-device & RF=$!
trap 'kill $IR $RF $DEV 2>/dev/null' EXIT
for i in $(seq 50); do [ -e $RUN/ir-device ] && [ -e $RUN/rf-device ] && break; sleep 0.1; done
python3 stubs/repeater.py --ir $RUN/ir-device --rf $RUN/rf-device & DEV=$!
cd src/bin/Release/net48
LD_PRELOAD=$ROOT/stubs/bin/ttyshim.so MONO_IOMAP=all mono "$ROOT/stubs/bin/Launcher.exe" VelneNor.exe
