#!/usr/bin/env bash
# Makes the small media files that the stand-in sites serve (a short test picture and tone), once.
set -e
cd "$(dirname "$0")"
m=www.ruutu.fi/media/salatut-elamat-120
[ -f www.katsomo.fi/vod/putous-5.mp4 ] && exit 0
for v in low:320x180 mid:480x270 high:640x360; do
  mkdir -p $m/${v%%:*}
  ffmpeg -loglevel error -y -f lavfi -i testsrc=duration=2:size=${v#*:}:rate=25 -f lavfi -i sine=duration=2 \
    -c:v libx264 -c:a aac -shortest -f hls -hls_time 1 -hls_playlist_type vod $m/${v%%:*}/index.m3u8
done
ffmpeg -loglevel error -y -f lavfi -i testsrc=duration=2:size=480x270:rate=25 -f lavfi -i sine=duration=2 \
  -c:v libx264 -c:a aac -shortest -f flv $m/media.flv
cp $m/media.flv areena.kokeile.yle.fi/media/1-2345/media.flv
cp $m/media.flv areena.yle.fi/media/1-6789/media.flv
mkdir -p www.katsomo.fi/vod
ffmpeg -loglevel error -y -i $m/media.flv -c copy www.katsomo.fi/vod/putous-5.mp4
