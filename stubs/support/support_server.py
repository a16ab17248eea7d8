#!/usr/bin/env python3
"""Stand-in for ShopSystem's support site, which cannot be reached from here.

Serves a plain help page at /SoftHelp/ (what 在线帮助 opens) and takes the crash reports that
Program.Main posts to /SoftHelp/Error.aspx (form fields Action and StringName): each report is
appended to the log file and answered with "OK".

    python3 stubs/support/support_server.py PORT [LOGFILE]     (LOGFILE defaults to support.log)

Bound to 127.0.0.1 only.
"""
import sys
import urllib.parse
from datetime import datetime
from http.server import BaseHTTPRequestHandler, HTTPServer

HELP = """<!DOCTYPE html><html><head><meta charset="utf-8"><title>黄金管家 在线帮助</title></head>
<body><h2>黄金管家 在线帮助</h2>
<p>会员管理：添加会员、充值（需财务密码）、查看消费记录。</p>
<p>消费录入：选择会员和项目，按会员级别折扣扣款并赠送积分。</p>
<p>系统设置：修改财务密码和开屏密码、会员折扣、纠正错误的充值。</p>
</body></html>"""


class Handler(BaseHTTPRequestHandler):
    def reply(self, body, kind):
        data = body.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", kind + "; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        if self.path.split("?")[0] in ("/SoftHelp/", "/SoftHelp/index.html"):
            self.reply(HELP, "text/html")
        else:
            self.send_error(404)

    def do_POST(self):
        if self.path.split("?")[0] != "/SoftHelp/Error.aspx":
            self.send_error(404)
            return
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8", "replace")
        fields = urllib.parse.parse_qs(body, keep_blank_values=True)
        with open(LOG, "a", encoding="utf-8") as log:
            log.write("%s Action=%s\n" % (datetime.now().isoformat(timespec="seconds"), fields.get("Action", [""])[0]))
            log.write("StringName=%s\n\n" % fields.get("StringName", [""])[0])
        self.reply("OK", "text/plain")


if __name__ == "__main__":
    LOG = sys.argv[2] if len(sys.argv) > 2 else "support.log"
    server = HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    print("support stand-in on http://127.0.0.1:%d/SoftHelp/, reports to %s" % (server.server_port, LOG), flush=True)
    server.serve_forever()
