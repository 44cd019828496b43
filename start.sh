#!/bin/sh
# Builds the program, sets this machine up (stubs/setup.sh) and starts it under Mono, on the
# user's display or, without one, on Xvfb. Usage: sh start.sh [-j:<id> -endConv]
set -e
here=$(cd "$(dirname "$0")" && pwd)
bin="$here/src/bin/Debug/net48"
dotnet build "$here/src/PrintFront.csproj" -nologo -v q
sh "$here/stubs/setup.sh" "$bin"
export APPDATA="${APPDATA:-$HOME/AppData/Roaming}" MONO_IOMAP=all
# Mono takes the application data folder from XDG_CONFIG_HOME, Windows from APPDATA
export XDG_CONFIG_HOME="$APPDATA"
mkdir -p "$APPDATA"
if [ -n "$DISPLAY" ]; then
    exec mono "$bin/PrintFront.exe" "$@"
else
    exec xvfb-run -a mono "$bin/PrintFront.exe" "$@"
fi
