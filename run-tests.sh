#!/bin/sh
# Builds the program and the tests, runs the tests under Xvfb and ends with "N passed, N failed, N skipped".
cd "$(dirname "$0")"; export LANG=C.UTF-8 MONO_IOMAP=all
# The program's user settings (user.config) of the test run go to a folder of its own.
export XDG_DATA_HOME="$(mktemp -d)"
dotnet build tests/Tests.csproj -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
rm -f TestResults.xml
xvfb-run -a -s "-screen 0 1280x1024x24" \
  timeout 2400 mono --debug "$RUNNER" tests/bin/Debug/net48/Tests.dll -parallel none -noshadow -xml TestResults.xml
rc=$?
[ -s TestResults.xml ] || { echo "0 passed, 1 failed"; exit 1; }
awk -F'"' '/<assembly /{for(i=1;i<NF;i++){
    if($i~/ passed=$/)p+=$(i+1); if($i~/ (failed|errors)=$/)f+=$(i+1); if($i~/ skipped=$/)s+=$(i+1)}}
  END{printf "%d passed, %d failed, %d skipped\n", p, f, s}' TestResults.xml
exit $rc
