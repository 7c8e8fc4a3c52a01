#!/usr/bin/env python3
"""Stand-in for the update server (downloads.example), for runs and tests on this machine.

Answers HTTP requests, plain or proxy-style (an absolute address in the request line), with the
file found under a folder by the address's path. Used as http_proxy, so NetWork keeps its fixed
address. Usage: update_server.py PORT [FOLDER]; FOLDER defaults to stubs/update.
"""
import http.server
import os
import sys
import urllib.parse


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = urllib.parse.urlsplit(self.path).path
        name = os.path.normpath(os.path.join(self.server.folder, path.lstrip("/")))
        if not name.startswith(self.server.folder + os.sep) or not os.path.isfile(name):
            self.send_error(404)
            return
        with open(name, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    server = http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    server.folder = os.path.abspath(sys.argv[2] if len(sys.argv) > 2 else
                                    os.path.join(os.path.dirname(__file__), "update"))
    server.serve_forever()
