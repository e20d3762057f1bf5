#!/usr/bin/env bash
# Stand-in for xingAPI.dll (not the vendor's code): builds the native shim libxingAPI.so into the given
# folder (e.g. the one holding CYRETOR.exe) and copies the stand-in's data next to it:
#   <outdir>/libxingAPI.so, <outdir>/Res/*.res (TR layouts), <outdir>/XingData/*.txt (accounts, stocks, news),
#   <outdir>/XingApiLib.dll.config (Mono dllmaps for XingApiLib's imports of xingAPI.dll and user32!PostMessage).
# XingStandIn.dll itself is built by XingStandIn/XingStandIn.csproj, which also runs this script and hands
# the files above to the projects that reference it.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
out="${1:?usage: build.sh <outdir>}"
mkdir -p "$out/Res" "$out/XingData"
tmp="$(mktemp -d)"
trap 'rm -rf "$tmp"' EXIT
gcc -shared -fPIC -O2 -Wall -Wl,--hash-style=sysv -o "$tmp/libxingAPI.so" "$here/shim/xingapi_shim.c" -ldl -lpthread
python3 "$here/shim/rename_sym.py" "$tmp/libxingAPI.so" _ETK_SetMainWnd_4 _ETK_SetMainWnd@4
cp "$tmp/libxingAPI.so" "$out/libxingAPI.so"
cp "$here"/Res/*.res "$out/Res/"
cp "$here"/data/*.txt "$out/XingData/"
cp "$here/XingApiLib.dll.config" "$out/"
