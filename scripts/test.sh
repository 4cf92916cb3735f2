#!/usr/bin/env bash
# Builds Talratix.sln and runs the xunit tests under Mono; the last line is "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
TALRATIX_DB_FRESH=1 source scripts/setup.sh
dotnet build Talratix.sln -nologo -v q -clp:ErrorsOnly
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
xvfb-run -a mono "$runner" tests/Talratix.Tests/bin/Debug/Talratix.Tests.dll -noappdomain -parallel none -xml /tmp/talratix-tests.xml "$@"
rc=$?
set -e
python3 - /tmp/talratix-tests.xml <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $rc
