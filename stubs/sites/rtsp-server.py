#!/usr/bin/python3
# Stand-in for www.katsomo.fi's RTSP streaming server, port 554, with GStreamer's RTSP server: each media
# file (H.264 and AAC in .mp4) in the host's folder here is streamed at the address that its path names.
import os
import gi
gi.require_version('Gst', '1.0')
gi.require_version('GstRtspServer', '1.0')
from gi.repository import Gst, GstRtspServer, GLib

HOST = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'www.katsomo.fi')
PIPELINE = ('( filesrc location="%s" ! qtdemux name=d d.video_0 ! queue ! h264parse ! rtph264pay pt=96 name=pay0'
            ' d.audio_0 ! queue ! aacparse ! rtpmp4gpay pt=97 name=pay1 )')

if __name__ == '__main__':
    Gst.init(None)
    server = GstRtspServer.RTSPServer(service='554', address='127.0.0.1')
    for folder, _, files in os.walk(HOST):
        for media in (os.path.join(folder, name) for name in files if name.endswith('.mp4')):
            factory = GstRtspServer.RTSPMediaFactory()
            factory.set_launch(PIPELINE % media)
            server.get_mount_points().add_factory('/' + os.path.relpath(media, HOST), factory)
    server.attach(None)
    GLib.MainLoop().run()
