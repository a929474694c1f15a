#!/usr/bin/env bash
# Starts the program on $DISPLAY (or on an Xvfb :99) with MariaDB up.
set -e
root=$(cd "$(dirname "$0")" && pwd)
source "$root/setup.sh"
export MONO_IOMAP=all
cd "$root"
dotnet build LAMP/LAMP.csproj -v q
exec mono LAMP/bin/Debug/net48/LAMP.exe
