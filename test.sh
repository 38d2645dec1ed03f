#!/usr/bin/env bash
# Builds Rename2 and its tests, then runs them with xunit's net48 console runner under Mono on a
# virtual X display; exits non-zero when the build or a test fails.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/Rename2.Tests.csproj
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
MONO_IOMAP=all xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Rename2.Tests.dll -parallel none
