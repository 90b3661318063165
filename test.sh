#!/usr/bin/env bash
# Builds GDT and its tests, then runs every test under Mono on a virtual screen.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/GDT.Tests.csproj -nologo -v quiet
export MONO_IOMAP=all
export XDG_CONFIG_HOME="$(mktemp -d)"
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log="$(mktemp)"
status=0
xvfb-run -a -s "-screen 0 1600x1200x24" mono "$runner" tests/bin/Debug/net48/GDT.Tests.dll -noshadow "$@" | tee "$log" || status=$?
# The runner's own summary, as the plain closing line: N passed, N failed.
awk '/Total: [0-9]+/ { gsub(",", ""); for (i = 1; i <= NF; i++) { if ($i == "Total:") t = $(i+1); if ($i == "Errors:") e = $(i+1); if ($i == "Failed:") f = $(i+1); if ($i == "Skipped:") s = $(i+1) } }
     END { if (t != "") printf "%d passed, %d failed, %d skipped\n", t - f - e - s, f + e, s }' "$log"
exit $status
