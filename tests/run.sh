#!/usr/bin/env bash
# Builds every project, runs the xunit tests under Mono inside Xvfb, and ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build VCC.slnx -nologo -v q || exit 1
cd tests/out
log=$(mktemp)
# MONO_PATH: a program started by another through a backslash path (StartupPath + @"\VCCl2.exe") finds its libraries.
xvfb-run -a env MONO_IOMAP=all MONO_PATH="$PWD" mono xunit.console.exe VCC.Tests.dll -noappdomain -parallel none -noshadow 2>&1 | tee "$log"
read -r total failed errors skipped < <(grep -oE 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$log" | tail -1 | sed -E 's/Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+)/\1 \3 \2 \4/')
rm -f "$log"
[ -n "${total:-}" ] || { echo "0 passed, 1 failed"; exit 1; }
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" -eq 0 ]
