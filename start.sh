#!/usr/bin/env bash
# Builds and starts FlickFetch under Mono, with the stand-ins from stubs/ (under Xvfb when there is no display).
cd "$(dirname "$0")" && source stubs/setup.sh || exit 1
dotnet build src -v q -nologo || exit 1
export BROWSER="${BROWSER:-echo}"
cd src/bin/Debug/net48
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono FlickFetch.exe "$@"
fi
exec mono FlickFetch.exe "$@"
