#!/usr/bin/env bash
# Lays out the stand-in host for a run or for the tests: the Windows server with Exchange and the
# product installed that InfoCollector reads. Usage: layout.sh HOST_DIR COMMON_DLL
#   HOST_DIR    folder to (re)create; the Win32 and WMI stand-ins find it through STANDIN_HOST
#   COMMON_DLL  the built Common.dll, installed as the product's
# Set STANDIN_EXCHANGE=none for a server without Exchange, STANDIN_CLUSTER=running for a node
# whose cluster service is installed and running.
set -euo pipefail
data=$(cd "$(dirname "$0")" && pwd)/data
host=$1; common=$2
rm -rf "$host"; mkdir -p "$host"; host=$(cd "$host" && pwd)
product=$host/Product
server=$(hostname)

# Registry: the product's install folder and the Exchange roles.
sed "s|@PRODUCT@|$product|" "$data/registry.txt" |
    if [ "${STANDIN_EXCHANGE:-}" = none ]; then grep -v ExchangeServer; else cat; fi > "$host/registry.txt"

# Event logs, WMI, COM (MMC) and cluster data.
cp -r "$data/eventlogs" "$host/eventlogs"
mkdir -p "$host/wmi" "$host/com" "$host/exchange"
cp "$data/Win32_Service.txt" "$host/wmi/"
echo 3.0 > "$host/com/MMCVersionInfo"
sed "s|@SERVER@|$server|" "$data/mailboxes.txt" > "$host/exchange/mailboxes.txt"
if [ "${STANDIN_CLUSTER:-}" = running ]; then
    printf 'state\tRunning\nresource\tExchange Information Store\tMicrosoft Exchange Information Store\tEXCHANGE-VS\t%s\t2\n' "$server" > "$host/cluster.txt"
fi

# The Windows folder (%windir%).
mkdir -p "$host/Windows/Microsoft.NET/Framework/v2.0.50727" "$host/Windows/system32/WindowsPowerShell/v1.0"
: > "$host/Windows/Microsoft.NET/Framework/v2.0.50727/mscordacwks.dll"
cp "$data/powershell.exe" "$host/Windows/system32/WindowsPowerShell/v1.0/"

# The installed product: Common.dll, configuration and logs, one recent and one old.
cp -r "$data/product" "$product"
cp "$common" "$product/Common.dll"
mkdir -p "$product/logs"
echo "$(date -u +%FT%T) Service started" > "$product/logs/Renvilia.log"
echo "2026-01-05T10:00:00 Service started" > "$product/logs/Renvilia.2026-01-05.log"
touch -d '30 days ago' "$product/logs/Renvilia.2026-01-05.log"
