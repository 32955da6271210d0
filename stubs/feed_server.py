#!/usr/bin/env python3
"""Stand-in for the quote feed servers the ticker and the settings dialog download from.

Usage: python3 feed_server.py PORT DATA_FOLDER   (PORT 0 takes a free port)
Listens on 127.0.0.1 and prints "serving on 127.0.0.1:PORT" once ready. The program reaches it
as a proxy (http_proxy=http://127.0.0.1:PORT, or its own use-proxy setting), so requests come
in proxy form: http://host/path?query maps to DATA_FOLDER/host/path, the query is ignored.
The body is gzip-compressed when Accept-Encoding asks for gzip; anything else is a 404.
"""
import gzip
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit


class FeedHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        host = url.hostname or (self.headers.get('Host') or '').split(':')[0]
        root = os.path.realpath(self.server.data)
        path = os.path.realpath(os.path.join(root, host, url.path.lstrip('/')))
        if not path.startswith(root + os.sep) or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, 'rb') as f:
            body = f.read()
        self.send_response(200)
        if 'gzip' in (self.headers.get('Accept-Encoding') or ''):
            body = gzip.compress(body)
            self.send_header('Content-Encoding', 'gzip')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), FeedHandler)
    server.data = sys.argv[2]
    print('serving on 127.0.0.1:%d' % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
