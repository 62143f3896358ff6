#!/usr/bin/env python3
"""Stand-in for the file host that the upload window sends files to, which can't be had here.

POST /upload takes a multipart/form-data file (as WebClient.UploadFile sends it), keeps it in a
folder and answers with a link; GET on that link serves the same bytes back.
Usage: python3 stubs/upload_server.py [port]   (default 8765, on 127.0.0.1 only)
"""
import os
import sys
import tempfile
import urllib.parse
import uuid
from http.server import HTTPServer, BaseHTTPRequestHandler

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
STORE = tempfile.mkdtemp(prefix="upload-server-")


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        boundary = self.headers.get_param("boundary").encode()
        body = self.rfile.read(int(self.headers["Content-Length"]))
        for part in body.split(b"--" + boundary):
            head, _, data = part.partition(b"\r\n\r\n")
            if b'filename="' in head:
                name = os.path.basename(head.split(b'filename="')[1].split(b'"')[0].decode("utf-8", "replace"))
                key = uuid.uuid4().hex
                os.mkdir(os.path.join(STORE, key))
                with open(os.path.join(STORE, key, name), "wb") as f:
                    f.write(data[:-2])  # the CRLF before the next boundary
                self.answer(200, "http://127.0.0.1:%d/files/%s/%s" % (PORT, key, urllib.parse.quote(name)))
                return
        self.answer(400, "no file")

    def do_GET(self):
        parts = urllib.parse.unquote(self.path).split("/")
        path = os.path.join(STORE, *(os.path.basename(p) for p in parts[2:4])) if len(parts) == 4 and parts[1] == "files" else ""
        if not os.path.isfile(path):
            self.answer(404, "not found")
            return
        with open(path, "rb") as f:
            self.answer(200, f.read(), "application/octet-stream")

    def answer(self, code, body, kind="text/plain; charset=utf-8"):
        body = body.encode() if isinstance(body, str) else body
        self.send_response(code)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    print("upload server on http://127.0.0.1:%d, files in %s" % (PORT, STORE), flush=True)
    HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
