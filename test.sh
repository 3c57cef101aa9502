#!/usr/bin/env bash
# Builds the module and the tests, runs them (they start the site with start.sh on port 8093)
# and prints "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -nologo -v q || exit 1
mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/Tests.dll -noshadow | tee /tmp/xunit-$$.log
status=${PIPESTATUS[0]}
summary=$(grep -E "Total: [0-9]+" /tmp/xunit-$$.log | tail -1)
rm -f /tmp/xunit-$$.log
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<< "$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<< "$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<< "$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<< "$summary")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $status
