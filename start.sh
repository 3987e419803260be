#!/usr/bin/env bash
# Builds CandidateList and starts it under Mono, with the eTestyS stand-in (stubs/eTestyS) beside
# it on port 8731 (App.config `url`); the stand-in accepts school 123456 with login key TAJNYKLIC
# and is stopped when the program ends.
set -e
cd "$(dirname "$0")"
dotnet build CandidateList.slnx -nologo -v q
export MONO_IOMAP=all LANG=cs_CZ.UTF-8
mono stubs/eTestyS/bin/Debug/net48/eTestySStub.exe 8731 stubs/eTestyS/received 123456=TAJNYKLIC &
trap "kill $!" EXIT
mono src/bin/Debug/net48/CandidateList.exe
