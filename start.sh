#!/bin/bash
# Builds the program, prepares its folder (database from the schema, Firebird mappings) and
# starts it with Mono; under xvfb-run when there is no display.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")" && pwd)
dotnet build "$ROOT/ZenmeTixMelmeRelPresentation/ZenmeTixMelmeRelPresentation.csproj" -v q -nologo
OUT="$ROOT/ZenmeTixMelmeRelPresentation/bin/Debug/net48"
eval "$("$ROOT/tools/prepare.sh" "$OUT")"
cd "$OUT"
if [ -z "${DISPLAY:-}" ]; then XVFB="xvfb-run -a"; else XVFB=""; fi
exec $XVFB mono ZenmeTixMelmeRelPresentation.exe "$@"
