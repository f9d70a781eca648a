#!/usr/bin/env bash
# The README's test command: builds the solution, then runs each test project in a test host of
# its own, and Trade.exe's screen tests (and the Foods order programs') one test class per host. Mono's WinForms keeps one
# application state per process: the screens, timers and program session of one class must not
# meet another's (run together in one host they crash it now and then; each class alone is steady).
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build Zalneren.sln || exit 1
rc=0
for projeto in tests/*.Tests/*.Tests.csproj; do
  case "$projeto" in tests/Zalneren.Trade.Tests/*|tests/Zalneren.Sync.Tests/*|tests/Zalneren.Integracao.Foods.Tests/*) continue ;; esac
  dotnet test "$projeto" --no-build || rc=1
done
# The tray sync programs' tests, one test per host: their forms' sync threads outlive them, and
# Mono's test host crashes now and then while unloading after the test has run. That crash counts
# only when neither the test's own result line nor the summary shows the test passed; when the host
# crashed before the test's result was printed at all, the test is run again (five tries at most).
for teste in $(grep -h -A1 "\[Fact" tests/Zalneren.Sync.Tests/*.cs | grep -o "public void [A-Za-z0-9_]*" | awk '{print $3}'); do
  for tentativa in 1 2 3 4 5; do
    saida=$(dotnet test tests/Zalneren.Sync.Tests --no-build --filter "FullyQualifiedName~.$teste" --logger "console;verbosity=normal" 2>&1); codigo=$?
    echo "$saida"
    [ $codigo -eq 0 ] && break
    if echo "$saida" | grep -qE "^ +Passed [A-Za-z0-9_.]*\.$teste \[|Passed!  - Failed: +0, Passed: +1, Skipped: +0, Total: +1,"; then
      echo "Zalneren.Sync.Tests.$teste passed; the test host crashed afterwards, while unloading"
      break
    fi
    if [ $tentativa -eq 5 ] || echo "$saida" | grep -qE "^ +Failed [A-Za-z0-9_.]*\.$teste \[|Failed!|Test Run Failed"; then
      rc=1
      break
    fi
    echo "Zalneren.Sync.Tests.$teste: the test host crashed before printing its result; run again"
  done
done
for area in Trade Integracao.Foods; do
  for classe in $(grep -ho "public class [A-Za-z0-9]*Tests\b" tests/Zalneren.$area.Tests/*.cs | awk '{print $3}' | sort -u); do
    dotnet test tests/Zalneren.$area.Tests --no-build --filter "FullyQualifiedName~Zalneren.$area.Tests.$classe." || rc=1
  done
done
exit $rc
