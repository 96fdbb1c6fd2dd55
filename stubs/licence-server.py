#!/usr/bin/env python3
# A stand-in for the licence server named in Constants (VersionCheckURL, RegServerURL), not that server.
# It is reached as the program's HTTP proxy (http_proxy=http://127.0.0.1:PORT), so the requests arrive
# with their full URL. The version check is answered "Y"; every serial key is refused with "N".
# Usage: python3 stubs/licence-server.py [PORT]   (default 8642, on 127.0.0.1)
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit


class LicenceHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        page = urlsplit(self.path).path.rsplit("/", 1)[-1].lower()
        if page == "validateversion.aspx":
            answer = "Y"
        elif page == "solrenexvalidate.asp":
            answer = "N"
        else:
            self.send_error(404)
            return
        body = answer.encode("ascii")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8642
    HTTPServer(("127.0.0.1", port), LicenceHandler).serve_forever()
