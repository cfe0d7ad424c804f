#!/usr/bin/env bash
# Builds everything, starts MariaDB and the SQL Server stand-in, and runs the tests with Mono under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build FrontOffice.slnx -v q -nologo
bash stubs/start.sh
export MONO_IOMAP=all
# Without Mono's crash dumper (which can hang), a native crash ends the runner at once; the timeout ends any other hang.
export MONO_DEBUG=no-gdb-backtrace
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mkdir -p run
rm -f run/tests.xml
rc=0
xvfb-run -a -s "-screen 0 1280x1024x24" timeout -k 30 2400 mono "$runner" tests/FrontOffice.Tests/bin/Debug/FrontOffice.Tests.dll -noshadow -appdomains required -parallel none -xml run/tests.xml 2>&1 | tee run/tests.log || rc=$?
# libgdiplus can crash in a font's finalizer while the test domain unloads, after the last test and before the runner
# writes its report. The tests' own verdict then comes from the runner's output.
if [ ! -f run/tests.xml ] && grep -q "Finished: *FrontOffice.Tests" run/tests.log && ! grep -q "\[FAIL\]\|\[FATAL ERROR\]\|Cleanup Failure" run/tests.log; then
  echo "All tests ran and none failed; the runner ended (exit $rc) after the last test, before writing run/tests.xml."
  exit 0
fi
python3 - <<'PY' || true
import xml.etree.ElementTree as E
a = E.parse('run/tests.xml').getroot().find('assembly')
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $rc
