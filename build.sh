#!/usr/bin/env bash
# ./build.sh                  builds the program (out/NursingStation.exe) and the tests (out/tests/)
# ./build.sh test             builds, reloads the database from db/ and runs the tests under mono in Xvfb
# ./build.sh run [Screen [sheetType [zyid00]]]
#                             builds, starts the database (loading db/ the first time) and the program
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/NursingStation.Tests.csproj -nologo -v q -clp:"NoSummary;ErrorsOnly"
# a printer for the screens' page setup and print buttons: CUPS with its PDF printer, where none is set up yet
printer() {
  [ -x /usr/sbin/cupsd ] || return 0
  pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
  for _ in $(seq 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
  lpstat -d 2>/dev/null | grep -q ':' || { lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E && lpadmin -d PDF; } 2>/dev/null || true
}
display() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1600x1000x24" "$@"; fi; }
case "${1:-}" in
  test)
    db/start.sh load
    printer
    log=$(mktemp)
    set +e
    display timeout 1800 mono out/tests/runner/xunit.console.exe out/tests/NursingStation.Tests.dll -parallel none -noshadow | tee "$log"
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
    printer
    display mono out/NursingStation.exe "$@" ;;
esac
