#!/usr/bin/env bash
# Builds the solution and runs every test under Mono in Xvfb; prints "N passed, N failed, N skipped".
set -euo pipefail
cd "$(dirname "$0")"
dotnet build VelraVio.slnx -c Release -nologo -v:q
RUNNER=$(dotnet msbuild tests/VelraVio.Tests/VelraVio.Tests.csproj -getProperty:XunitConsole48Path)
rm -rf TestResults && mkdir -p TestResults
set +e
xvfb-run -a timeout 1200 mono --debug "$RUNNER" tests/VelraVio.Tests/bin/Release/net48/VelraVio.Tests.dll \
  -noshadow -parallel none -xml TestResults/xunit.xml
rc=$?
set -e
read -r passed failed skipped < <(grep -o '<assembly [^>]*>' TestResults/xunit.xml 2>/dev/null \
  | sed -E 's/.* passed="([0-9]+)" failed="([0-9]+)" skipped="([0-9]+)".* errors="([0-9]+)".*/\1 \2 \3 \4/' \
  | awk '{p+=$1; f+=$2+$4; s+=$3} END {print p+0, f+0, s+0}')
echo "$passed passed, $failed failed, $skipped skipped"
[ "$rc" -eq 0 ] && [ "$passed" -gt 0 ] && [ "$failed" -eq 0 ] || exit 1
