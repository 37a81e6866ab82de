"""Stand-in for the picture web service that Webpicture asks.

    python3 server.py PICTURES_FOLDER [PORT]

Listens on 127.0.0.1 (PORT 0 picks a free one) and prints "serving on 127.0.0.1:PORT". It is meant
to be the program's HTTP proxy, so it answers requests for any host name:
  /cgi-bin/photostandweb.cgi?keyword=K  a random .jpg, .png or .bmp of the folder whose name
                                        contains K (any case), as <picture>http://HOST/pictures/NAME</picture>
  /pictures/NAME                        that file
"""
import os
import random
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, quote, unquote, urlsplit
from xml.sax.saxutils import escape

folder = sys.argv[1]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        host = url.netloc or self.headers.get("Host", "")
        if url.path == "/cgi-bin/photostandweb.cgi":
            keyword = parse_qs(url.query).get("keyword", [""])[0].casefold()
            names = [n for n in sorted(os.listdir(folder))
                     if n.lower().endswith((".jpg", ".png", ".bmp")) and keyword in n.casefold()]
            picture = ""
            if names:
                picture = "<picture>%s</picture>" % escape("http://%s/pictures/%s" % (host, quote(random.choice(names))))
            self.answer(200, ("<?xml version=\"1.0\"?><photostand>%s</photostand>" % picture).encode(), "text/xml")
        elif url.path.startswith("/pictures/"):
            path = os.path.join(folder, os.path.basename(unquote(url.path[len("/pictures/"):])))
            if os.path.isfile(path):
                with open(path, "rb") as f:
                    self.answer(200, f.read(), "application/octet-stream")
            else:
                self.answer(404, b"not found", "text/plain")
        else:
            self.answer(404, b"not found", "text/plain")

    def answer(self, status, body, content_type):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 0), Handler)
print("serving on 127.0.0.1:%d" % server.server_port, flush=True)
server.serve_forever()
