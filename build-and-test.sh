#!/usr/bin/env bash
# Builds the Common assembly, the stand-ins, the example and the tests, starts MariaDB with the schema,
# and runs the xunit tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
export FONTCONFIG_FILE="$PWD/fonts.conf"
if [ -f db/setup.sh ]; then bash db/setup.sh; fi
dotnet build tests/Common.Tests/Common.Tests.csproj -c Release -nologo -v q
dotnet build examples/Example/Example.csproj -c Release -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
rc=0
xvfb-run -a mono "$runner" tests/Common.Tests/bin/Release/net48/Common.Tests.dll -parallel none | tee /tmp/common-tests.log || rc=$?
# the plain closing line: N passed, N failed
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' /tmp/common-tests.log | tail -1 |
  while read -r total errors failed; do echo "$((total - failed - errors)) passed, $((failed + errors)) failed"; done
exit $rc
