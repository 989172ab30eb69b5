#!/usr/bin/env bash
# Builds the whole solution and runs every test: net10.0 test projects with dotnet test,
# net48 (Windows Forms) test projects with the xunit console runner under Mono and Xvfb.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
dotnet build Quanenia.sln -c Release -nologo -v q -nodeReuse:false -clp:ErrorsOnly || { echo "build failed"; exit 1; }
passed=0; failed=0; status=0
for proj in $(dotnet sln Quanenia.sln list | tr '\\' / | grep '^tests/.*\.csproj$'); do
  name=$(basename "$proj" .csproj)
  if grep -q '<TargetFramework>net48</TargetFramework>' "$proj"; then
    runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
    out=$(xvfb-run -a mono "$runner" "$(dirname "$proj")/bin/Release/net48/$name.dll" -noshadow -noappdomain 2>&1) || status=1
    echo "$out" | tail -n 20
    p=$(echo "$out" | sed -n 's/.*Total: \([0-9]*\), Errors: [0-9]*, Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3/p' | tail -n 1)
    if [ -n "$p" ]; then set -- $p; passed=$((passed + $1 - $2 - $3)); failed=$((failed + $2)); else status=1; fi
  else
    out=$(dotnet test "$proj" -c Release --no-build -nologo 2>&1) || status=1
    echo "$out" | tail -n 20
    p=$(echo "$out" | sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\),.*/\1 \2/p' | tail -n 1)
    if [ -n "$p" ]; then set -- $p; failed=$((failed + $1)); passed=$((passed + $2)); else status=1; fi
  fi
done
[ "$failed" -eq 0 ] || status=1
echo "$passed passed, $failed failed"
exit $status
