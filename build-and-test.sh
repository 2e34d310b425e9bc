#!/usr/bin/env bash
# Builds every part, the tests and the examples, starts the stub directory server and runs all tests.
# The xunit runner is copied beside Tests.dll and run from there with -noappdomain: an app domain
# per test assembly crashed Mono at random, and the test output folder stays the program's folder.
# Its config takes the legacy unhandled-exception policy: Mono's LDAP client throws on its own reader
# and finalizer threads when a connection closes, which would otherwise end the whole run.
set -eu
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj
dotnet build examples/Examples.csproj
out=tests/bin/Debug/net48
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* "$out/"
sed -i 's|<runtime>|<runtime><legacyUnhandledExceptionPolicy enabled="1" />|' "$out/xunit.console.exe.config"
bash stubs/slapd.sh start
trap 'bash stubs/slapd.sh stop' EXIT
(cd "$out" && xvfb-run -a mono xunit.console.exe Tests.dll -noappdomain)
