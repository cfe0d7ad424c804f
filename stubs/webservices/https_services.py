#!/usr/bin/env python3
"""Stand-in for the web services the program calls (outside.md section 5.1-5.5):
the WhatsApp Cloud API (https://graph.facebook.com/v20.0/<id>/media and /messages),
the Wera aggregator API (https://api.werafoods.com/pos/...), AI Horde (https://aihorde.net/api/v2/...),
the QR-billing API (https://localhost:7089/api/...) and the QR menu host (http://qr.menuhost.example/api/SetItem).

usage: https_services.py <record folder> <cert.pem> <key.pem>
Listens on 127.0.0.1:443 and :7089 (HTTPS) and :80 (HTTP). Every request is written to the record
folder as NNNN.req: request line, headers, a blank line, then the body as received.
"""
import json, os, ssl, subprocess, sys, tempfile, threading, zlib, struct, itertools
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

RECORD, CERT, KEY = sys.argv[1], sys.argv[2], sys.argv[3]
counter = itertools.count(1)
lock = threading.Lock()
jobs = {}  # AI Horde job id -> (prompt, width, height)


def png(width, height, seed):
    """A plain PNG of one colour taken from the prompt, to be turned into WebP by cwebp."""
    r, g, b = seed[0], seed[1], seed[2]
    raw = b"".join(b"\x00" + bytes((r, g, b)) * width for _ in range(height))
    chunk = lambda t, d: struct.pack(">I", len(d)) + t + d + struct.pack(">I", zlib.crc32(t + d) & 0xffffffff)
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", width, height, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(raw)) + chunk(b"IEND", b""))


def webp(prompt, width, height):
    with tempfile.TemporaryDirectory() as d:
        src, dst = os.path.join(d, "a.png"), os.path.join(d, "a.webp")
        with open(src, "wb") as f:
            f.write(png(width, height, (prompt.encode() + b"   ")[:3]))
        subprocess.run(["cwebp", "-quiet", src, "-o", dst], check=True)
        with open(dst, "rb") as f:
            return f.read()


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"  # answers Mono's "Expect: 100-continue"

    def log_message(self, *a):
        pass

    def do_GET(self):
        self.handle_any(b"")

    def do_POST(self):
        if self.headers.get("Transfer-Encoding", "").lower() == "chunked":
            body = b""
            while True:
                size = int(self.rfile.readline().strip(), 16)
                if size == 0:
                    self.rfile.readline()
                    break
                body += self.rfile.read(size)
                self.rfile.readline()
        else:
            body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        self.handle_any(body)

    def handle_any(self, body):
        n = next(counter)
        with open(os.path.join(RECORD, "%04d.req" % n), "wb") as f:
            f.write(("%s %s %s\r\n" % (self.command, self.path, self.request_version)).encode())
            f.write(str(self.headers).encode() + b"\r\n" + body)
        host = self.headers.get("Host", "").split(":")[0]
        path = self.path
        ctype, answer = "application/json", None
        if host == "graph.facebook.com" and path.endswith("/media"):
            answer = {"id": "media-%d" % n}
        elif host == "graph.facebook.com" and path.endswith("/messages"):
            to = json.loads(body).get("to", "")
            answer = {"messaging_product": "whatsapp", "contacts": [{"input": to, "wa_id": to}],
                      "messages": [{"id": "wamid.%d" % n, "message_status": "accepted"}]}
        elif host == "api.werafoods.com" and path.startswith("/pos/"):
            req = json.loads(body)
            answer = {"code": 1, "msg": "received for merchant %s" % req.get("merchant_id", ""),
                      "details": {"request_id": str(n), "message": "ok"}}
        elif host == "aihorde.net" and path == "/api/v2/generate/async":
            req = json.loads(body)
            p = req.get("params", {})
            jobs["job-%d" % n] = (req.get("prompt", ""), int(p.get("width", 64)), int(p.get("height", 64)))
            answer = {"id": "job-%d" % n}
        elif host == "aihorde.net" and path.startswith("/api/v2/generate/status/"):
            job = path.rsplit("/", 1)[1]
            answer = {"done": True, "generations": [{"img": "https://aihorde.net/img/%s.webp" % job}]}
        elif host == "aihorde.net" and path.startswith("/img/") and path[5:-5] in jobs:
            ctype, answer = "image/webp", webp(*jobs[path[5:-5]])
        elif host == "localhost" and path.startswith("/api/"):
            answer = {"received": len(json.loads(body)) if body.startswith(b"[") else 1}
        elif host == "qr.menuhost.example" and path == "/api/SetItem":
            ctype, answer = "text/plain", "saved %d" % len(json.loads(body))
        if answer is None:
            self.send_error(404)
            return
        data = answer if isinstance(answer, bytes) else (
            answer.encode() if isinstance(answer, str) else json.dumps(answer).encode())
        self.send_response(200)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


def serve(port, tls):
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    if tls:
        ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
        ctx.load_cert_chain(CERT, KEY)
        server.socket = ctx.wrap_socket(server.socket, server_side=True)
    return threading.Thread(target=server.serve_forever, daemon=True)


threads = [serve(443, True), serve(7089, True), serve(80, False)]
for t in threads:
    t.start()
print("ready", flush=True)
threads[0].join()
