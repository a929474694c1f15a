#!/usr/bin/env bash
# Builds everything and runs the tests on a fresh lamp schema (installs and starts what they need).
set -e
root=$(cd "$(dirname "$0")" && pwd)
SCHEMA=reload source "$root/setup.sh"
export MONO_IOMAP=all
cd "$root"
dotnet test tests/LAMP.Tests/LAMP.Tests.csproj "$@"
