#!/usr/bin/env python3
"""Stand-in for the SMS gateway and the SMTP mail server the program uses (outside.md 5.6, 5.7).

SMS gateway: objmain.SendSMSMessage GETs the URL built from the SMS settings (frmSMSSetting); this
answers any GET with a plain-text acknowledgement, the body the program reads back.
SMTP server: objmain.sendEmail sends with System.Net.Mail.SmtpClient (EnableSsl, so STARTTLS, then AUTH
with the account of frmEmailSetting); this speaks ESMTP with STARTTLS and AUTH LOGIN/PLAIN and accepts
the message.

usage: sms_smtp.py <record folder> <http port> <smtp port> <cert folder>
Listens on 127.0.0.1. Each SMS request is written to the record folder as NNNN.sms (the request line),
each mail as NNNN.eml (AUTH user, MAIL FROM, RCPT TO lines, a blank line, then the DATA as received).
The certificate for STARTTLS (CN/SAN 127.0.0.1) is made with openssl in <cert folder> when missing, as
smtp.crt / smtp.key; the caller makes Mono trust smtp.crt (cert-sync --user).
"""
import base64, itertools, os, socketserver, ssl, subprocess, sys, threading, warnings
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

warnings.simplefilter("ignore", DeprecationWarning)
RECORD, HTTP_PORT, SMTP_PORT, CERTS = sys.argv[1], int(sys.argv[2]), int(sys.argv[3]), sys.argv[4]
counter = itertools.count(1)
lock = threading.Lock()


def record(ext, text):
    with lock:
        n = next(counter)
    path = os.path.join(RECORD, "%04d.%s" % (n, ext))
    with open(path + ".tmp", "w", encoding="utf-8", newline="") as f:
        f.write(text)
    os.replace(path + ".tmp", path)
    return n


class Sms(BaseHTTPRequestHandler):
    def do_GET(self):
        n = record("sms", self.path)
        body = ("Message Submitted Successfully, ID %d" % n).encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *a):
        pass


class Smtp(socketserver.StreamRequestHandler):
    def reply(self, line):
        self.wfile.write((line + "\r\n").encode())
        self.wfile.flush()

    def line(self):
        return self.rfile.readline().decode("utf-8", "replace").rstrip("\r\n")

    def handle(self):
        user, sender, rcpts = "", "", []
        self.reply("220 127.0.0.1 ESMTP stand-in")
        while True:
            cmd = self.line()
            verb = cmd[:4].upper()
            if verb in ("EHLO", "HELO"):
                exts = ["250-127.0.0.1", "250-AUTH LOGIN PLAIN"]
                if not isinstance(self.connection, ssl.SSLSocket):
                    exts.append("250-STARTTLS")
                for e in exts + ["250 8BITMIME"]:
                    self.reply(e)
            elif cmd.upper() == "STARTTLS":
                self.reply("220 Ready to start TLS")
                ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
                # Mono's SmtpClient asks for SslProtocols.Default (TLS 1.0), which OpenSSL 3 refuses by default.
                ctx.minimum_version = ssl.TLSVersion.TLSv1
                ctx.set_ciphers("DEFAULT:@SECLEVEL=0")
                ctx.load_cert_chain(os.path.join(CERTS, "smtp.crt"), os.path.join(CERTS, "smtp.key"))
                self.connection = ctx.wrap_socket(self.connection, server_side=True)
                self.rfile = self.connection.makefile("rb")
                self.wfile = self.connection.makefile("wb")
            elif verb == "AUTH":
                parts = cmd.split()
                if parts[1].upper() == "PLAIN":
                    data = parts[2] if len(parts) > 2 else (self.reply("334 "), self.line())[1]
                    user = base64.b64decode(data).split(b"\0")[1].decode()
                else:
                    self.reply("334 VXNlcm5hbWU6")
                    user = base64.b64decode(self.line()).decode()
                    self.reply("334 UGFzc3dvcmQ6")
                    self.line()
                self.reply("235 Authentication successful")
            elif verb == "MAIL":
                sender = cmd[cmd.index("<") + 1:cmd.index(">")]
                self.reply("250 OK")
            elif verb == "RCPT":
                rcpts.append(cmd[cmd.index("<") + 1:cmd.index(">")])
                self.reply("250 OK")
            elif verb == "DATA":
                self.reply("354 End data with <CR><LF>.<CR><LF>")
                lines = []
                while True:
                    l = self.line()
                    if l == ".":
                        break
                    lines.append(l[1:] if l.startswith("..") else l)
                head = ["AUTH " + user, "MAIL FROM " + sender] + ["RCPT TO " + r for r in rcpts]
                n = record("eml", "\r\n".join(head + [""] + lines) + "\r\n")
                rcpts = []
                self.reply("250 OK queued as %d" % n)
            elif verb == "QUIT":
                self.reply("221 Bye")
                return
            elif verb in ("RSET", "NOOP"):
                self.reply("250 OK")
            elif not cmd:
                return
            else:
                self.reply("502 Command not implemented")


class SmtpServer(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


if __name__ == "__main__":
    os.makedirs(RECORD, exist_ok=True)
    os.makedirs(CERTS, exist_ok=True)
    if not os.path.exists(os.path.join(CERTS, "smtp.crt")):
        subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650",
                        "-subj", "/CN=127.0.0.1", "-addext", "subjectAltName=IP:127.0.0.1,DNS:localhost",
                        "-keyout", os.path.join(CERTS, "smtp.key"), "-out", os.path.join(CERTS, "smtp.crt")],
                       check=True, stderr=subprocess.DEVNULL)
    http = ThreadingHTTPServer(("127.0.0.1", HTTP_PORT), Sms)
    smtp = SmtpServer(("127.0.0.1", SMTP_PORT), Smtp)
    threading.Thread(target=http.serve_forever, daemon=True).start()
    print("ready", flush=True)
    smtp.serve_forever()
