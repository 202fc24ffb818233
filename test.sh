#!/bin/bash
# Installs what a fresh machine lacks, builds src/ and tests/ and runs the tests under Xvfb.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v socat >/dev/null || ! fc-list 2>/dev/null | grep -q DejaVu; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-devel xvfb xauth socat gcc fonts-dejavu-core
fi
mkdir -p stubs/bin
gcc -shared -fPIC -O2 -o stubs/bin/ttyshim.so stubs/ttyshim.c -ldl
export LD_PRELOAD=$PWD/stubs/bin/ttyshim.so MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test "$@"
