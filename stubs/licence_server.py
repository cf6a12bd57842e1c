# Stand-in for the licence server, which can't be had here: refuses every login.
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers["Content-Length"]))
        self.send_response(200)
        self.end_headers()
        self.wfile.write(b'{"message":"Invalid licence key"}')


HTTPServer(("127.0.0.1", 8321), Handler).serve_forever()
