#!/usr/bin/env bash
# Builds and runs the tests under Xvfb, with the price stand-in that start.sh starts as their server.
# The build comes first, as start.sh sends the requests of all that it runs to the stand-in.
stubs=$(cd "$(dirname "$0")" && pwd)
tests="$(dirname "$stubs")/tests/StockDownloader.Tests"
dotnet build "$tests" -nologo -v q || exit 1
exec bash "$stubs/start.sh" xvfb-run -a dotnet test "$tests" --no-build --blame-hang-timeout 2m
