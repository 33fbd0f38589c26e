#!/bin/bash
# Starts the program with its stand-ins (MariaDB + SQL Server, courier and licence stand-ins from stubs/).
set -e
cd "$(dirname "$0")"
command -v mono > /dev/null || bash test.sh install
EXE=002_iKurierGLSNexo/bin/Debug/net48/i-KurierGLSNexo.exe
if [ ! -f "$EXE" ] || [ -n "$(find 00* stubs -name '*.cs' -newer "$EXE" -not -path '*/obj/*' | head -1)" ]; then
  dotnet build iKurierGLS.slnx
fi
bash stubs/start.sh
trap 'bash stubs/stop.sh' EXIT
export PATH="$PWD/stubs/bin:$PATH" LANG=pl_PL.UTF-8 MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then X="xvfb-run -a"; fi
$X mono "$EXE"
