#!/bin/bash
# Builds everything and runs every test under Mono and Xvfb. Prints "N passed, N failed" last.
set -o pipefail
cd "$(dirname "$0")"
dotnet build Program.sln -v q -nologo || exit 1
bash data/build.sh || exit 1
export MONO_IOMAP=all MONO_REGISTRY_PATH="$PWD/tests/bin/registry" HOST_DATABASES="$PWD/data/bin"
rm -rf "$MONO_REGISTRY_PATH"
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
xvfb-run -a mono "$runner" tests/bin/Tests.dll -noshadow -parallel none -noappdomain | tee tests/bin/test.log
rc=$?
line=$(grep -E "^=== TEST EXECUTION SUMMARY|Total: " tests/bin/test.log | tail -1)
total=$(sed -nE 's/.*Total: ([0-9]+).*/\1/p' <<<"$line"); failed=$(sed -nE 's/.*Failed: ([0-9]+).*/\1/p' <<<"$line")
skipped=$(sed -nE 's/.*Skipped: ([0-9]+).*/\1/p' <<<"$line")
total=${total:-0}; failed=${failed:-0}; skipped=${skipped:-0}
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$total" -gt 0 ] && [ "$failed" -eq 0 ] && [ $rc -eq 0 ]
