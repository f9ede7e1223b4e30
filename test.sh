#!/usr/bin/env bash
# Builds everything and runs all tests under Mono, on an Xvfb display. Ends with
# "N passed, N failed" and fails when a test fails.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build Security.slnx -nologo -v q || exit 1
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
home=$(mktemp -d)
log=$(mktemp)
engine="$PWD/stubs/Engine/bin/Debug/net48"
tests="$PWD/tests/bin/Debug/net48/Tests.dll"
run() {
  (cd "$home" && HOME="$home" MONO_CONFIG="$engine/mono.config" ENGINE_ASSEMBLY="$engine/Engine.dll" xvfb-run -a mono "$runner" "$tests" "$@") 2>&1 | tee -a "$log"
}
# The tests that hold the engine's COM objects run without a test AppDomain: Mono crashes when it
# unloads a domain that still holds them. The others need their AppDomain's config (Tests.dll.config).
run -noclass Tests.EngineTests
run -noappdomain -class Tests.EngineTests
total=0; failed=0; skipped=0; runs=0
n() { sed -E "s/.*$1: ([0-9]+).*/\\1/" <<<"$line"; }
while read -r line; do
  total=$((total + $(n Total))); failed=$((failed + $(n Failed) + $(n Errors))); skipped=$((skipped + $(n Skipped))); runs=$((runs + 1))
done < <(grep -E "Total: [0-9]+" "$log")
[ "$runs" -eq 2 ] || failed=$((failed + 1))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
