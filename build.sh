#!/usr/bin/env bash
# ./build.sh                  builds the program (out/NursingStation.exe) and the tests (out/tests/)
# ./build.sh test             builds, reloads the database from db/ and runs the tests under mono in Xvfb
# ./build.sh run [Screen [sheetType [zyid00]]]
#                             builds, starts the database (loading db/ the first time) and the program
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/NursingStation.Tests.csproj -nologo -v q -clp:"NoSummary;ErrorsOnly"
display() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1600x1000x24" "$@"; fi; }
case "${1:-}" in
  test)
    db/start.sh load
    log=$(mktemp)
    set +e
    display mono out/tests/runner/xunit.console.exe out/tests/NursingStation.Tests.dll -parallel none -noshadow | tee "$log"
    rc=${PIPESTATUS[0]}
    set -e
    # the plain closing line: N passed, N failed
    sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" | tail -n 1 |
      { read -r total errors failed skipped && echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"; }
    rm -f "$log"
    exit "$rc" ;;
  run)
    shift
    db/start.sh
    display mono out/NursingStation.exe "$@" ;;
esac
