#!/usr/bin/env bash
# Builds and runs all the tests: starts the stand-in domain controller (stubs/dc) and, when
# DISPLAY is unset, runs them under an Xvfb on a free display that xvfb-run waits for and ends.
set -e
cd "$(dirname "$0")/.."
bash stubs/dc/start.sh
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1024x768x24" dotnet test tests/ADSIHunter.Tests
fi
dotnet test tests/ADSIHunter.Tests
