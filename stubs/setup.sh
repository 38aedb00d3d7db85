#!/usr/bin/env bash
# Puts what the program needs on this machine: Debian's packages, the stand-in sites (server on port 80,
# /etc/hosts, sample media) and the stand-in downloaders on PATH. Sourced by start.sh and test.sh.
stubs="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
packages="mono-devel libmono-system-windows-forms4.0-cil xvfb xauth ffmpeg rtmpdump xdg-utils gcc libx11-dev libxfixes-dev xsel openbox python3"
if ! dpkg -s $packages >/dev/null 2>&1; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $packages >/dev/null || exit 1
fi
for host in www.ruutu.fi www.katsomo.fi areena.yle.fi areena.kokeile.yle.fi; do
  grep -q "^127.0.0.1 $host\$" /etc/hosts || echo "127.0.0.1 $host" >> /etc/hosts
done
"$stubs/sites/make-media.sh" || exit 1
if ! python3 -c 'import socket; socket.create_connection(("127.0.0.1", 80), 1)' 2>/dev/null; then
  setsid python3 "$stubs/sites/server.py" </dev/null >/dev/null 2>&1 &
  sleep 1
fi
export PATH="$stubs/bin:$PATH" MONO_IOMAP=all
