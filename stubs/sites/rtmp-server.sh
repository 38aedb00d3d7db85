#!/bin/sh
# Stand-in for www.ruutu.fi's RTMP streaming server, port 1935: Debian's ffmpeg streams the sample programme
# as rtmp://www.ruutu.fi/vod/salatut-elamat-120 to one client, then listens again for the next one.
cd "$(dirname "$0")/www.ruutu.fi/media/salatut-elamat-120" || exit 1
while :; do
  ffmpeg -loglevel error -re -i media.flv -c copy -f flv -listen 1 rtmp://127.0.0.1/vod/salatut-elamat-120 || sleep 1
done
