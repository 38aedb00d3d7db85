#!/usr/bin/env bash
# Installs what is missing, builds and runs the tests under Mono and Xvfb.
cd "$(dirname "$0")" && source stubs/setup.sh || exit 1
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests "$@"
