#!/usr/bin/env bash
# Puts what the program needs on this machine: Debian's packages, the stand-in sites (servers on ports 80,
# 554 and 1935, /etc/hosts, sample media) and the stand-in downloaders on PATH. Sourced by start.sh and test.sh.
stubs="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
packages="mono-devel libmono-system-windows-forms4.0-cil xvfb xauth ffmpeg rtmpdump xdg-utils gcc libx11-dev libxfixes-dev xsel openbox python3 python3-gi gir1.2-gst-rtsp-server-1.0 gstreamer1.0-plugins-good gstreamer1.0-plugins-bad"
if ! dpkg -s $packages >/dev/null 2>&1; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $packages >/dev/null || exit 1
fi
for host in www.ruutu.fi www.katsomo.fi areena.yle.fi areena.kokeile.yle.fi; do
  grep -q "^127.0.0.1 $host\$" /etc/hosts || echo "127.0.0.1 $host" >> /etc/hosts
done
"$stubs/sites/make-media.sh" || exit 1
serve() { # the port, then the command of the server that listens on it
  if ! python3 -c "import socket; socket.create_connection(('127.0.0.1', $1), 1)" 2>/dev/null; then
    shift; setsid "$@" </dev/null >/dev/null 2>&1 &
    sleep 1
  fi
}
serve 80 python3 "$stubs/sites/server.py"
serve 554 /usr/bin/python3 "$stubs/sites/rtsp-server.py"
serve 1935 "$stubs/sites/rtmp-server.sh"
export PATH="$stubs/bin:$PATH" MONO_IOMAP=all
