#!/bin/bash
# The one test command: builds the whole tree, runs the xunit tests under Mono and Xvfb and ends
# with the line "N passed, N failed".
set -o pipefail
cd "$(dirname "$0")/.."
dotnet build Backend.slnx -nologo -v q -clp:ErrorsOnly || exit 1
export TRACE_FILE="${TRACE_FILE:-$PWD/tests/bin/trace.log}"
export MONO_EVENTLOG_TYPE="local:$PWD/tests/bin/eventlog"
: > "$TRACE_FILE"
OUT=$(mktemp)
timeout 2400 xvfb-run -a -s "-screen 0 1280x1024x24" mono tests/bin/xunit.console.exe tests/bin/Tests.dll -noshadow -appdomains denied -parallel none "$@" 2>&1 | tee "$OUT"
RC=$?
TOTALS=$(grep -E '^=== TEST EXECUTION SUMMARY ===' -A20 "$OUT" | grep -oE 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' | tail -1)
TOTAL=$(echo "$TOTALS" | sed -E 's/Total: ([0-9]+).*/\1/'); ERR=$(echo "$TOTALS" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
FAILED=$(echo "$TOTALS" | sed -E 's/.*Failed: ([0-9]+).*/\1/'); SKIP=$(echo "$TOTALS" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
rm -f "$OUT"
[ -z "$TOTALS" ] && { echo "0 passed, 1 failed"; exit 1; }
echo "$((TOTAL - FAILED - SKIP)) passed, $((FAILED + ERR)) failed"
[ "$RC" -eq 0 ] && [ "$FAILED" -eq 0 ] && [ "$ERR" -eq 0 ]
