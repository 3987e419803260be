#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono in a virtual X display.
set -e
cd "$(dirname "$0")/.."
dotnet build CandidateList.slnx -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
MONO_IOMAP=all LANG=cs_CZ.UTF-8 xvfb-run -a mono --debug "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/CandidateList.Tests/bin/Debug/net48/CandidateList.Tests.dll
