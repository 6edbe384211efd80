#!/usr/bin/env python3
# Stand-in for the speakers web service, which these machines can't reach. It answers
# GET /speakers with the JSON array held in DATA_FILE and 404 on any other path, on
# 127.0.0.1:PORT (0 picks a free port), and is reached as the client's HTTP proxy.
# Usage: python3 stubs/speakers_service.py DATA_FILE PORT
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        if urlsplit(self.path).path != "/speakers":
            self.send_error(404)
            return
        with open(sys.argv[1], "rb") as data:
            body = data.read()
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = HTTPServer(("127.0.0.1", int(sys.argv[2])), Handler)
print("listening on 127.0.0.1:%d" % server.server_port, flush=True)
server.serve_forever()
