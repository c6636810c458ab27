#!/usr/bin/env bash
# Builds and runs all the tests: starts the stand-in domain controller (stubs/dc) and, when
# DISPLAY is unset, an Xvfb that it ends again afterwards.
set -e
cd "$(dirname "$0")/.."
bash stubs/dc/start.sh
if [ -z "$DISPLAY" ]; then
    Xvfb :97 -screen 0 1024x768x24 >/dev/null 2>&1 &
    trap "kill $!" EXIT
    export DISPLAY=:97
    for _ in $(seq 50); do [ -e /tmp/.X11-unix/X97 ] && break; sleep 0.2; done
fi
dotnet test tests/ADSIHunter.Tests
