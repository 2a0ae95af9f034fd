#!/usr/bin/env bash
# ./build.sh                  builds the program (out/NursingStation.exe) and the tests (out/tests/)
# ./build.sh test             builds, reloads the database from db/ and runs the tests under mono in Xvfb
# ./build.sh run [Screen [sheetType [zyid00]]]
#                             builds, starts the database (loading db/ the first time) and the program
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/NursingStation.Tests.csproj -nologo -v q -clp:NoSummary
display() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1600x1000x24" "$@"; fi; }
case "${1:-}" in
  test)
    db/start.sh load
    display mono out/tests/runner/xunit.console.exe out/tests/NursingStation.Tests.dll -parallel none -noshadow ;;
  run)
    shift
    db/start.sh
    display mono out/NursingStation.exe "$@" ;;
esac
