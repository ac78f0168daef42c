#!/bin/bash
# Builds the tests, prepares their output folder as the program's working folder (Firebird
# embedded, a new database from Schema.sql) and runs them with Mono under Xvfb. Ends with the
# line "N passed, N failed"; exits non-zero on any failure or when no test ran.
set -euo pipefail
cd "$(dirname "$0")"
OUT=tests/bin/Release/net48
dotnet build tests/Tests.csproj -c Release -v q -nologo
rm -rf "$OUT/Data"
eval "$(bash tools/prepare.sh "$OUT")"
RUNNER="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
rm -f "$OUT/results.xml"
# TestSupport ends the process at exit (see there), so the runner's exit code tells nothing:
# the results file does.
(cd "$OUT" && xvfb-run -a timeout -k 10 1800 mono "$RUNNER" ZenmeTixMelmeRel.Tests.dll -noappdomain -xml results.xml) || true
[ -f "$OUT/results.xml" ] || { echo "the runner wrote no results" >&2; echo "0 passed, 0 failed"; exit 1; }
ATTRS=$(grep -o '<assembly [^>]*>' "$OUT/results.xml" | head -1)
count() { echo "$ATTRS" | sed -n "s/.* $1=\"\([0-9]*\)\".*/\1/p"; }
PASSED=$(count passed)
FAILED=$(( $(count failed) + $(count errors) ))
echo "$PASSED passed, $FAILED failed"
[ "$FAILED" -eq 0 ] && [ "$PASSED" -gt 0 ]
