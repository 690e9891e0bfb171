#!/usr/bin/env bash
# Builds everything and runs the tests under Mono; exits non-zero on any failure.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -nologo -v q -clp:NoSummary
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
mono "$runner" tests/bin/Debug/net48/InfoCollector.Tests.dll -noshadow -parallel none
