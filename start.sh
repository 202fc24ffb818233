#!/bin/bash
# Builds the program and starts it from its build folder (the working directory holds dictionary.dict).
set -e
cd "$(dirname "$0")"
dotnet build src -c Release -v q -nologo
cd src/bin/Release/net48
MONO_IOMAP=all exec mono VelneNor.exe
