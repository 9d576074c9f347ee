#!/bin/sh
# ./build.sh test     builds everything and runs the tests under Mono and Xvfb
# ./build.sh example  builds everything and starts the example under Xvfb
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/mokuai.Tests.csproj -nologo -v q
dotnet build examples/shili/shili.csproj -nologo -v q
case "$1" in
  test) cd tests/bin/Debug/net48 && xvfb-run -a mono xunit.console.exe mokuai.Tests.dll -parallel none ;;
  example) xvfb-run -a mono examples/shili/bin/Debug/net48/shili.exe ;;
esac
