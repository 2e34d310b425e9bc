#!/usr/bin/env bash
# Builds every part, the tests and the examples, starts the stub directory server and runs all tests.
set -eu
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj
dotnet build examples/Examples.csproj
bash stubs/slapd.sh start
trap 'bash stubs/slapd.sh stop' EXIT
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll
