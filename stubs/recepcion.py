# Stand-in for the company's reception web server: listens on 127.0.0.1:8080,
# prints the path and query of each request it gets and answers 200.
from http.server import BaseHTTPRequestHandler, HTTPServer


class Recepcion(BaseHTTPRequestHandler):
    def do_GET(self):
        print(self.path, flush=True)
        self.send_response(200)
        self.end_headers()

    def log_message(self, *args):
        pass


HTTPServer(("127.0.0.1", 8080), Recepcion).serve_forever()
