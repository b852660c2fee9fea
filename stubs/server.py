#!/usr/bin/env python3
"""Stand-in for the service's web server, which can't be had here (python3 standard library only).

Serves do.aspx?action=... for the client's requests and the pages that the client shows, all
computed from the data file, which it reads again on each request and writes back when a sign-in,
an upgrade or a profile changes it. A refusal is an HTTP 403 (401 before sign-in) whose body is
the message; data fields are NUL-separated.

    python3 stubs/server.py [port] [data file]    (defaults: 8087, data.json beside this file)
"""
import datetime, html, json, os, sys, uuid
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8087  # the port that Settings.ServerUrl names
DATA = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "data.json")
sessions = {}  # session id -> user name


class Refused(Exception):
    def __init__(self, message, status=403):
        super().__init__(message)
        self.status = status


def load():
    with open(DATA, encoding="utf-8") as f:
        return json.load(f)


def save(data):
    with open(DATA + ".tmp", "w", encoding="utf-8") as f:
        json.dump(data, f, ensure_ascii=False, indent=1)
    os.replace(DATA + ".tmp", DATA)


def now():
    return datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S")


def page(title, body):
    return "<html><head><meta charset='utf-8'><title>%s</title></head><body><h3>%s</h3>%s</body></html>" % (
        html.escape(title), html.escape(title), body)


def table(rows):
    return "<table border='1'>%s</table>" % "".join(
        "<tr>%s</tr>" % "".join("<td>%s</td>" % c for c in row) for row in rows)


def link(href, text):
    return "<a href='%s'>%s</a>" % (href, html.escape(str(text)))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        self.q = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        path = url.path.lstrip("/")
        try:
            data = load()
            if path == "do.aspx":
                action = self.q.get("action", "")
                handler = getattr(self, "act_" + action, None)
                if handler is None:
                    raise Refused("未知操作：" + action, 404)
                body = handler(data)
            else:
                handler = PAGES.get(path)
                if handler is None:
                    raise Refused("找不到页面：" + path, 404)
                body = handler(self, data)
            self.reply(200, body)
        except Refused as r:
            self.reply(r.status, str(r))

    def reply(self, status, body):
        raw = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(raw)))
        if getattr(self, "cookie", None):
            self.send_header("Set-Cookie", "sid=%s; Path=/" % self.cookie)
        self.end_headers()
        self.wfile.write(raw)

    def arg(self, name):
        return self.q.get(name, "").strip()

    def user(self, data):
        """The signed-in user's name and record, from the sid cookie or the page's sid."""
        sid = self.arg("sid")
        for part in self.headers.get("Cookie", "").split(";"):
            k, _, v = part.strip().partition("=")
            if k == "sid" and not sid:
                sid = v
        name = sessions.get(sid)
        if name not in data["users"]:
            raise Refused("请先登录", 401)
        return name, data["users"][name]

    # --- actions ---
    def act_login(self, data):
        name, pwd = self.arg("usr"), self.arg("pwd")
        if not name or not pwd:
            raise Refused("请输入用户名和密码")
        u = data["users"].get(name)
        if u is None or u["pwd"] != pwd:
            raise Refused("用户名或密码错误")
        if u["due"] and u["due"] < datetime.date.today().isoformat():
            raise Refused("帐户已于%s到期，请续费" % u["due"])
        last = u["last"]
        u["last"], u["machine"] = now(), self.arg("machine")
        save(data)
        self.cookie = uuid.uuid4().hex
        sessions[self.cookie] = name
        return "\0".join([u["gPhone"], u["gQQ"], u["type"], u["tran"], str(u["gold"]), str(u["silver"]),
                          str(data["chkSec"]), u["due"] + " 00:00:00" if u["due"] else "", last])

    def act_logout(self, data):
        name = self.user(data)[0]
        for sid in [s for s, n in sessions.items() if n == name]:
            del sessions[sid]
        return ""

    def act_get_bi(self, data):
        u = self.user(data)[1]
        return "%d\0%d" % (u["gold"], u["silver"])

    def act_get_pmd(self, data):
        pmd = data["pmd"]
        if self.arg("ver") == str(pmd["ver"]):
            return str(pmd["ver"])
        return "\0".join([str(pmd["ver"])] + [x for kv in pmd["items"].items() for x in kv])

    def act_get_cfg(self, data):
        fld = self.arg("fld")
        if fld not in data["cfg"]:
            raise Refused("无此设置：" + fld, 404)
        return data["cfg"][fld]

    def act_get_latest(self, data):
        """The newest post and pick ids, then those above the ones the client sent ('S' before a pick's)."""
        self.user(data)
        thread, stock = int(self.arg("thread") or -1), int(self.arg("stock") or -1)
        ids = [str(t["id"]) for t in data["threads"] if t["id"] > thread]
        ids += ["S%d" % s["id"] for s in data["stocks"] if s["id"] > stock]
        top = lambda items: max([i["id"] for i in items], default=0)
        return "\0".join([str(top(data["threads"])), str(top(data["stocks"]))] + ids)

    def act_get_types(self, data):
        return "\0".join(x for t in data["types"] for x in (t["name"], str(t["price"])))

    def act_upgrade(self, data):
        u = self.user(data)[1]
        t = next((t for t in data["types"] if t["name"] == self.arg("type")), None)
        if t is None:
            raise Refused("没有这种帐户类型")
        if u["gold"] < t["price"]:
            raise Refused("金币不足：升级为%s需要%d金币，您有%d金币" % (t["name"], t["price"], u["gold"]))
        u["gold"] -= t["price"]
        u["type"] = t["name"]
        u["hist"].append([now(), -t["price"], 0, "升级为" + t["name"]])
        save(data)
        return "升级成功，帐户类型：" + t["name"]

    def act_supply(self, data):
        u = self.user(data)[1]
        profile = {k: self.arg(k) for k in ("name", "mobile", "qq")}
        for k, label in (("name", "姓名"), ("mobile", "手机"), ("qq", "QQ")):
            if not profile[k]:
                raise Refused("请填写%s" % label)
        u["profile"] = profile
        save(data)
        return "资料已保存"


def quotes(h, data):
    return page("行情", table([["名称", "最新"]] + data["quotes"]))


def threads(h, data):
    lm = h.arg("lm")
    return page("资讯", table([[link("ThreadEdit.aspx?ro=1&id=%d" % t["id"], t["title"]), t["time"]]
                             for t in data["threads"] if t["lm"] == lm]))


def stocks(h, data):
    kind = h.arg("type")
    return page("操盘", table([[link("StockHist2.aspx?id=%d" % s["id"], s["name"]), s["time"]]
                             for s in data["stocks"] if s["type"] == kind]))


def one(items, h):
    item = next((i for i in items if str(i["id"]) == h.arg("id")), None)
    if item is None:
        raise Refused("找不到：" + h.arg("id"), 404)
    return item


def thread(h, data):
    t = one(data["threads"], h)
    return page(t["title"], "<p>%s</p><p>%s</p>" % (html.escape(t["time"]), html.escape(t["body"])))


def stock(h, data):
    s = one(data["stocks"], h)
    return page(s["name"], "<p>%s</p><p>%s</p>" % (html.escape(s["time"]), html.escape(s["body"])))


def account(h, data):
    name, u = h.user(data)
    return page("我的帐户", table([["用户名", html.escape(name)], ["帐户类型", u["type"]], ["交易类型", u["tran"]],
                               ["金币", u["gold"]], ["银币", u["silver"]], ["到期日期", u["due"] or "无"]]))


def point_hist(h, data):
    u = h.user(data)[1]
    return page("积分记录", table([["时间", "金币", "银币", "说明"]] + [[html.escape(str(c)) for c in r] for r in u["hist"]]))


PAGES = {"hq": quotes, "flash": quotes, "thread.aspx": threads, "OpList2.aspx": stocks, "acc.aspx": account,
         "StockHist2.aspx": stock, "ThreadEdit.aspx": thread, "admin/pointHist.aspx": point_hist}

if __name__ == "__main__":
    print("serving %s on http://127.0.0.1:%d/" % (DATA, PORT), flush=True)
    HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
