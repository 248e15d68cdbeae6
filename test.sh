#!/bin/sh
# Builds the add-in, its example and its tests, then runs the tests under Mono on a virtual display.
set -e
cd "$(dirname "$0")"
dotnet build example/ZJFlowExample.csproj
dotnet build tests/ZJFlow.Tests.csproj
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/ZJFlow.Tests.dll
