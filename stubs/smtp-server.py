#!/usr/bin/env python3
"""Stand-in for the mail server that Secure Folder sends its password recovery mail through.

The smallest SMTP server that accepts mail: it listens on localhost (port 2525, or the first
argument), answers the SMTP commands a client sends and appends every message it receives, with
its envelope recipients, to the file named by the second argument (default: mailbox.txt).
The program's configuration file (system.net/mailSettings) points at it."""
import socketserver
import sys

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 2525
MAILBOX = sys.argv[2] if len(sys.argv) > 2 else "mailbox.txt"


class Session(socketserver.StreamRequestHandler):
    def reply(self, text):
        self.wfile.write((text + "\r\n").encode())

    def handle(self):
        self.reply("220 localhost stand-in SMTP")
        recipients, data = [], None
        for raw in self.rfile:
            line = raw.decode("utf-8", "replace").rstrip("\r\n")
            if data is not None:
                if line == ".":
                    with open(MAILBOX, "a") as box:
                        box.write("To: " + ", ".join(recipients) + "\n" + "\n".join(data) + "\n.\n")
                    recipients, data = [], None
                    self.reply("250 OK")
                else:
                    data.append(line[1:] if line.startswith("..") else line)
                continue
            verb = line[:4].upper()
            if verb in ("HELO", "EHLO"):
                self.reply("250 localhost")
            elif verb == "RCPT":
                recipients.append(line.split(":", 1)[1].strip().strip("<>"))
                self.reply("250 OK")
            elif verb == "DATA":
                data = []
                self.reply("354 End data with <CR><LF>.<CR><LF>")
            elif verb == "QUIT":
                self.reply("221 Bye")
                return
            else:
                self.reply("250 OK")


if __name__ == "__main__":
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    with socketserver.ThreadingTCPServer(("localhost", PORT), Session) as server:
        server.serve_forever()
