#!/usr/bin/env bash
# The README's test command: builds the solution, then runs each test project in a test host of
# its own, and Trade.exe's screen tests one test class per host. Mono's WinForms keeps one
# application state per process: the screens, timers and program session of one class must not
# meet another's (run together in one host they crash it now and then; each class alone is steady).
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build Zalneren.sln || exit 1
rc=0
for projeto in tests/*.Tests/*.Tests.csproj; do
  [ "$projeto" = tests/Zalneren.Trade.Tests/Zalneren.Trade.Tests.csproj ] && continue
  dotnet test "$projeto" --no-build || rc=1
done
for classe in $(grep -ho "public class [A-Za-z0-9]*Tests\b" tests/Zalneren.Trade.Tests/*.cs | awk '{print $3}' | sort -u); do
  dotnet test tests/Zalneren.Trade.Tests --no-build --filter "FullyQualifiedName~Zalneren.Trade.Tests.$classe." || rc=1
done
exit $rc
