#!/usr/bin/env bash
# Builds everything that builds and runs all tests; the last line is "N passed, N failed".
# Tests of the models and AutoComplete run natively; tests that load WinForms, the API library or the program are a Windows build run under Wine (with Xvfb).
set -uo pipefail
cd "$(dirname "$0")"
root=$(pwd)
passed=0; failed=0; status=0

# Reads xunit.v3's summary line from a runner's output and adds it to the totals.
count() {
  local line t e f s n
  line=$(grep -E 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+, Not Run: [0-9]+' "$1" | tail -n 1)
  if [ -z "$line" ]; then echo "test.sh: $2 printed no summary"; status=1; return; fi
  read -r t e f s n < <(echo "$line" | sed -E 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+), Not Run: ([0-9]+).*/\1 \2 \3 \4 \5/')
  passed=$((passed + t - e - f - s - n)); failed=$((failed + e + f))
}

dotnet build BrateDor.Galdavo.slnx -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }

log=$(mktemp)
dotnet run --no-build --project tests/BrateDor.Galdavo.Models.Tests -- -noColor 2>&1 | tee "$log"
[ "${PIPESTATUS[0]}" -eq 0 ] || status=1
count "$log" BrateDor.Galdavo.Models.Tests

if [ -d tests/BrateDor.Galdavo.Tests ]; then
  rid=win-x64; [ "$(uname -m)" = aarch64 ] && rid=win-arm64
  out="$root/tests/BrateDor.Galdavo.Tests/bin/publish-$rid"
  if dotnet publish tests/BrateDor.Galdavo.Tests -nologo -v q -r "$rid" --self-contained -o "$out"; then
    . "$root/wineprefix.sh" "$root/.wine"
    # One process per namespace of tests: Wine has ended a process that opened many forms.
    for ns in $(grep -rhoP '^namespace \K[\w.]+' tests/BrateDor.Galdavo.Tests --include=*.cs --exclude-dir=bin --exclude-dir=obj | sort -u); do
      timeout 600 xvfb-run -a -s "-screen 0 1400x900x24" wine "$out/BrateDor.Galdavo.Tests.exe" -noColor -parallelMode none \
        -namespace "$ns" 2>&1 | tee "$log"
      [ "${PIPESTATUS[0]}" -eq 0 ] || status=1
      count "$log" "$ns"
    done
  else
    status=1; failed=$((failed + 1))
  fi
fi
rm -f "$log"
echo "$passed passed, $failed failed"
exit $status
