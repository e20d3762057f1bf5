#!/usr/bin/env bash
# Starts the program under Mono (with Xvfb when no DISPLAY is set).
set -euo pipefail
cd "$(dirname "$0")/.."
[ -f src/bin/Debug/net48/CYRETOR.exe ] || bash stubs/build.sh
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:${XVFB_DISPLAY:-77}
  pgrep -f "Xvfb $DISPLAY" >/dev/null || { Xvfb "$DISPLAY" -screen 0 1920x1080x24 >/dev/null 2>&1 & sleep 1; }
fi
cd src/bin/Debug/net48
exec mono CYRETOR.exe "$@"
