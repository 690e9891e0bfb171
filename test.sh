#!/usr/bin/env bash
# Builds everything and runs the tests under Mono on the stand-in host (under Xvfb where there is
# no display); exits non-zero on any failure.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/tests/Tests.csproj" -nologo -v q -clp:NoSummary
source "$here/stubs/standin.sh"
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
display=()
[ -n "${DISPLAY:-}" ] || display=(xvfb-run -a)
"${display[@]}" mono "$runner" "$here/tests/bin/Debug/net48/InfoCollector.Tests.dll" -noshadow -parallel none
