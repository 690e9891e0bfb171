# Sourced by test.sh and start.sh: builds the stand-ins, lays out the stand-in host in $STANDIN_HOST
# (default .standin/ in the checkout) and sets the environment Mono needs to run the program on it.
standin_root=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
export STANDIN_HOST=${STANDIN_HOST:-$standin_root/.standin}
make -s -C "$standin_root/stubs/win32"
dotnet build "$standin_root/stubs/System.Management/System.Management.csproj" -nologo -v q -clp:NoSummary
"$standin_root/stubs/host/ldap.sh" stop "$STANDIN_HOST"
"$standin_root/stubs/host/layout.sh" "$STANDIN_HOST" "$standin_root/src/bin/Debug/net48/Common.dll"
"$standin_root/stubs/host/ldap.sh" start "$STANDIN_HOST"
export windir=$STANDIN_HOST/Windows
export LD_LIBRARY_PATH=$standin_root/stubs/win32/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}
export MONO_PATH=$standin_root/stubs/System.Management/bin/Debug/net48
export MONO_IOMAP=all
