#!/bin/bash
# Installs what is missing, builds, starts the services the tests need, runs the tests, stops them.
set -u
cd "$(dirname "$0")/.."
need=""
for p in mono-devel libgdiplus xvfb xauth; do
  dpkg -s $p >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null || exit 1
fi
dotnet build tests/RenreRo.Tests/RenreRo.Tests.csproj -c Debug -nologo -v q || exit 1
export MONO_IOMAP=all
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
  tests/RenreRo.Tests/bin/Debug/net48/RenreRo.Tests.dll -noshadow -parallel none "$@" | tee /tmp/renrero-tests.log
rc=${PIPESTATUS[0]}
awk '/Total: /{gsub(",","");t=$3;f=$7+$5;s=$9} END{if(t!="")print "tests: " t-f-s " passed, " f " failed, " s " skipped"}' /tmp/renrero-tests.log
exit $rc
