# Stand-in for the update server: answers the program's update check on 127.0.0.1:8765.
"""Usage: python3 stubs/update_server.py NEWEST_VERSION

GET /update.php?dv=VERSION&wv=...&un=... answers YES when VERSION is older than
NEWEST_VERSION (dotted numbers compared part by part), else NO."""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit


def numbers(version):
    parts = [int(part) for part in version.split(".")]
    return parts + [0] * (4 - len(parts))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path != "/update.php":
            self.send_error(404)
            return
        current = parse_qs(url.query).get("dv", ["0"])[0]
        body = b"YES" if numbers(current) < numbers(sys.argv[1]) else b"NO"
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    if len(sys.argv) != 2:
        sys.exit(__doc__)
    HTTPServer(("127.0.0.1", 8765), Handler).serve_forever()
