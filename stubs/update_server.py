#!/usr/bin/env python3
"""Stand-in for the update server (downloads.example), for runs and tests on this machine.

An HTTP proxy (http_proxy) that answers each CONNECT tunnel itself, as downloads.example over
HTTPS with the certificate stubs/env.sh makes (stubs/tls/), so NetWork keeps its fixed address.
Inside the tunnel it answers with the file found under a folder by the address's path; plain
HTTP gets no file. Usage: update_server.py PORT [FOLDER]; FOLDER defaults to stubs/update.
"""
import http.server
import os
import ssl
import sys
import urllib.parse

TLS = os.path.join(os.path.dirname(os.path.abspath(__file__)), "tls")


class Handler(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_CONNECT(self):
        self.send_response(200, "Connection established")
        self.end_headers()
        self.request = self.server.tls.wrap_socket(self.request, server_side=True)
        self.setup()
        self.close_connection = False
        while not self.close_connection:
            self.handle_one_request()

    def do_GET(self):
        path = urllib.parse.urlsplit(self.path).path
        name = os.path.normpath(os.path.join(self.server.folder, path.lstrip("/")))
        if (not isinstance(self.connection, ssl.SSLSocket) or
                not name.startswith(self.server.folder + os.sep) or not os.path.isfile(name)):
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
    server.tls = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    server.tls.load_cert_chain(os.path.join(TLS, "cert.pem"), os.path.join(TLS, "key.pem"))
    server.serve_forever()
