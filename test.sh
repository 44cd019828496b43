#!/bin/sh
# Builds the program and the tests, sets this machine up (stubs/setup.sh) and runs the tests
# under Mono and Xvfb. Usage: sh test.sh
set -e
here=$(cd "$(dirname "$0")" && pwd)
bin="$here/src/bin/Debug/net48"
dotnet build "$here/tests/Tests.csproj" -nologo -v q
sh "$here/stubs/setup.sh" "$bin"
cp "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/"xunit.* "$bin/"
# A private APPDATA keeps the tests' jobs, templates and settings out of the user's own
export APPDATA="$(mktemp -d)/AppData/Roaming" MONO_IOMAP=all
# Mono takes the application data folder from XDG_CONFIG_HOME, Windows from APPDATA
export XDG_CONFIG_HOME="$APPDATA"
mkdir -p "$APPDATA"
# The single-instance hand-over listens in TMPDIR: a private one keeps a running window out of the tests
export TMPDIR="$(mktemp -d)"
cd "$bin"
set +e
xvfb-run -a mono xunit.console.exe Tests.dll -noappdomain -parallel none >test.log 2>&1
rc=$?
cat test.log
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' test.log |
    { read t e f s && echo "$((t - e - f - s)) passed, $((e + f)) failed, $s skipped"; }
exit $rc
