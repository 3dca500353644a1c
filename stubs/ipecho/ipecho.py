#!/usr/bin/env python3
# Address-echo stand-in for the outside web service that clsGeneral.GetExternalIPAddress() asks:
# answers any GET with the caller's IP address as plain text.
# Usage: python3 ipecho.py [port]   (default 8089; binds 127.0.0.1)
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Eco(BaseHTTPRequestHandler):
    def do_GET(self):
        cuerpo = self.client_address[0].encode("ascii")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(cuerpo)))
        self.end_headers()
        self.wfile.write(cuerpo)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    puerto = int(sys.argv[1]) if len(sys.argv) > 1 else 8089
    HTTPServer(("127.0.0.1", puerto), Eco).serve_forever()
