#!/usr/bin/env bash
# Builds everything, starts MariaDB and the SQL Server stand-in, and runs the tests with Mono under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build FrontOffice.slnx -v q -nologo
bash stubs/start.sh
export MONO_IOMAP=all
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mkdir -p run
rc=0
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/FrontOffice.Tests/bin/Debug/FrontOffice.Tests.dll -noshadow -appdomains required -parallel none -xml run/tests.xml || rc=$?
python3 - <<'PY' || true
import xml.etree.ElementTree as E
a = E.parse('run/tests.xml').getroot().find('assembly')
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $rc
