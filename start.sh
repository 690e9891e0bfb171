#!/usr/bin/env bash
# Builds InfoCollector and starts it under Mono on the stand-in host; arguments go to the program
# (e.g. /Debug). The archives are written to the current folder unless the grid says otherwise.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/src/InfoCollector/InfoCollector.csproj" -nologo -v q -clp:NoSummary
source "$here/stubs/standin.sh"
exec mono "$here/src/InfoCollector/bin/Debug/net48/InfoCollector.exe" "$@"
