#!/usr/bin/env bash
# Installs what is missing, builds and runs the tests under Mono, in Xvfb with a window manager (openbox).
cd "$(dirname "$0")" && source stubs/setup.sh || exit 1
xvfb-run -a -s "-screen 0 1280x1024x24" sh -c 'openbox >/dev/null 2>&1 & sleep 1; dotnet test tests "$@"' test "$@"
