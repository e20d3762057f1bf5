#!/usr/bin/env bash
# Starts the stand-in ranking server (stubs/RankingServer), the Telegram/OpenAI stand-ins (stubs/Services) and the program under Mono (with Xvfb when no DISPLAY is set).
# The xingAPI stand-in (libxingAPI.so + XingStandIn.dll) is loaded by the program itself from its folder.
set -euo pipefail
cd "$(dirname "$0")/.."
[ -f src/bin/Debug/net48/CYRETOR.exe ] || bash stubs/build.sh
export MONO_IOMAP=all
# the xingAPI stand-in keeps deposits, holdings and open orders here between runs (delete it to start afresh)
export XINGAPI_STANDIN_STATE=${XINGAPI_STANDIN_STATE:-$HOME/.xingapi-standin/state.txt}
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:${XVFB_DISPLAY:-77}
  pgrep -f "Xvfb $DISPLAY" >/dev/null || { Xvfb "$DISPLAY" -screen 0 1920x1080x24 >/dev/null 2>&1 & sleep 1; }
fi
srv=stubs/RankingServer/bin/Debug/net48
(exec 3<>/dev/tcp/127.0.0.1/39175) 2>/dev/null || { (cd $srv && mono RankingServer.exe >/tmp/rankingserver.log 2>&1 &); sleep 1; }
svc=stubs/Services/bin/Debug/net48
(exec 3<>/dev/tcp/127.0.0.1/39181) 2>/dev/null || { (cd $svc && mono ServicesStandIn.exe >/tmp/services-standin.log 2>&1 &); sleep 1; }
cd src/bin/Debug/net48
exec mono CYRETOR.exe "$@"
