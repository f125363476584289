#!/usr/bin/env bash
# Builds StockDownloader, starts the price stand-in on loopback and runs the program, or the
# command given, with stubs/ first on PATH and the program's requests sent to the stand-in.
# Stops the stand-in afterwards and exits with the program's status.
set -u
stubs=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$stubs")
port=${PRICE_PORT:-8765}
dotnet build "$root/src/StockDownloader.csproj" -nologo -v q || exit 1
python3 "$stubs/price_server.py" "$port" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
until (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; do kill -0 $server 2>/dev/null || exit 1; sleep 0.2; done
export MONO_IOMAP=all http_proxy="http://127.0.0.1:$port" PATH="$stubs:$PATH"
if [ $# -eq 0 ]; then
  set -- mono "$root/src/bin/Debug/net48/StockDownloader.exe"
fi
"$@"
