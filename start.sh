#!/usr/bin/env bash
# Builds GDT if needed and starts it under Mono, on a virtual screen when there is no display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build GDT.csproj -nologo -v quiet > /dev/null
export MONO_IOMAP=all
export PATH="$PWD/stubs/bin:$PATH"
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1600x1200x24" mono bin/Debug/net48/GDT.exe "$@"
fi
exec mono bin/Debug/net48/GDT.exe "$@"
