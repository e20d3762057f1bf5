#!/usr/bin/env bash
# Builds the whole solution (program, stand-ins, tests) and the xingAPI native shim.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build CYRETOR.sln -c Debug -nologo -v:q
