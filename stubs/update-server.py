#!/usr/bin/env python3
"""Stand-in for the update server that Secure Folder reads ProdInfo.xml from.

The smallest HTTP server that answers for it: the program's configuration file sends its web
requests through this server as its proxy (system.net/defaultProxy), so every request for a path
ending in /ProdInfo.xml, whatever the host, gets the file named by the second argument
(default: ProdInfo.xml beside this script). Listens on localhost, port 8085 or the first argument."""
import http.server
import os
import sys

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8085
INFO = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "ProdInfo.xml")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path.endswith("/ProdInfo.xml"):
            with open(INFO, "rb") as f:
                body = f.read()
            self.send_response(200)
            self.send_header("Content-Type", "text/xml")
        else:
            body = b"not found"
            self.send_response(404)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    http.server.ThreadingHTTPServer(("localhost", PORT), Handler).serve_forever()
