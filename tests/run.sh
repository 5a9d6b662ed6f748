#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/NordaVex.Tests/NordaVex.Tests.csproj -c Release -nologo -v:q
runner="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: //')xunit.runner.console/2.9.3/tools/net48"
out=tests/NordaVex.Tests/bin/Release/net48
# The runner sits beside the program, so Application.StartupPath is the folder that holds Resources.
cp "$runner"/xunit.console.exe "$runner"/xunit.console.exe.config "$runner"/xunit.runner.*.dll "$out"/
log=$(mktemp)
set +e
# The ET07 test opens a pty as its serial port; libptyline.so stands in for the modem lines a pty lacks.
ptyline="$PWD/stubs/ET07StandIn/bin/Release/net48/libptyline.so"
# -verbose names each test as it starts, so a run that hangs shows where. A run that ends without its
# summary (a native crash in libgdiplus can leave Mono hanging in its crash reporter) is cut after 20
# minutes and run once more.
# Mono's file dialogs keep their last folder in $HOME/.mono; one left there by an earlier run whose
# folder is gone stops the dialog on a message box, so each run starts with a HOME of its own.
home=$(mktemp -d)
for try in 1 2; do
    ( cd "$out" && HOME="$home" MONO_IOMAP=all LD_PRELOAD="$ptyline" timeout -s KILL 1200 xvfb-run -a mono xunit.console.exe NordaVex.Tests.dll -parallel none -noappdomain -verbose ) 2>&1 | tee "$log"
    rc=${PIPESTATUS[0]}
    totals=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$log" | tail -1)
    [ -n "$totals" ] && break
    echo "The test run ended without its summary (exit $rc)."
done
set -e
if [ -z "$totals" ]; then
    echo "0 passed, 1 failed"
    exit 1
fi
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$totals")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$totals")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$totals")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$totals")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit "$rc"
