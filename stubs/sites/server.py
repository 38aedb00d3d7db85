#!/usr/bin/env python3
# Stand-in for the four TV sites (www.ruutu.fi, www.katsomo.fi, areena.yle.fi, areena.kokeile.yle.fi).
# Serves the sample pages and media in this folder, one folder a host, on port 80 of this machine;
# /etc/hosts points the hosts here. A page's mobile version (index.mobile.html) goes to a mobile user agent.
import os
from http.server import ThreadingHTTPServer, SimpleHTTPRequestHandler

ROOT = os.path.dirname(os.path.abspath(__file__))
TYPES = {'.html': 'text/html; charset=utf-8', '.m3u8': 'application/vnd.apple.mpegurl', '.f4m': 'application/f4m+xml',
         '.srt': 'text/plain; charset=utf-8', '.ts': 'video/mp2t', '.flv': 'video/x-flv'}


class Handler(SimpleHTTPRequestHandler):
    def translate_path(self, path):
        host = (self.headers.get('Host') or '').split(':')[0]
        local = os.path.join(ROOT, host, path.split('?')[0].lstrip('/'))
        if os.path.isdir(local):
            mobile = os.path.join(local, 'index.mobile.html')
            agent = self.headers.get('User-Agent') or ''
            return mobile if 'Mobile' in agent and os.path.exists(mobile) else os.path.join(local, 'index.html')
        return local

    def guess_type(self, path):
        return TYPES.get(os.path.splitext(path)[1], 'application/octet-stream')


if __name__ == '__main__':
    ThreadingHTTPServer(('127.0.0.1', 80), Handler).serve_forever()
