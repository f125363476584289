#!/usr/bin/env python3
# Stand-in for the CSV price-history service that Settings.UrlPattern names, which can't be
# reached here. Serves GET /table.csv on 127.0.0.1 with the query that Helper.Web2Csv builds.
# Prices and volume are computed from the symbol and the date. Usage: price_server.py PORT
import math
import re
import sys
import zlib
from datetime import date, timedelta
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit


class PriceHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        # A proxied request carries the absolute URL, a direct one a plain path: urlsplit reads both.
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        if url.path != "/table.csv":
            return self.send_error(404)
        try:
            symbol = query["s"][0]
            n = {key: int(query[key][0]) for key in "abcdef"}
            start = date(n["c"], n["a"] + 1, n["b"])
            end = date(n["f"], n["d"] + 1, n["e"])
        except (KeyError, ValueError):
            return self.send_error(400)
        if not re.fullmatch(r"[A-Za-z0-9.\-^]+", symbol):
            return self.send_error(404)
        lines = ["Date,Open,High,Low,Close,Volume,Adj Close"]
        day = end
        while day >= start:
            if day.weekday() < 5:
                lines.append(price_row(symbol, day))
            day -= timedelta(days=1)
        body = ("\n".join(lines) + "\n").encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/csv")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


def price_row(symbol, day):
    seed = zlib.crc32(symbol.upper().encode())
    base = 20 + seed % 180
    t = day.toordinal()
    close = base * (1 + 0.1 * math.sin(t / 9 + seed))
    open_ = close * (1 + 0.02 * math.sin(t * 1.7 + seed))
    high = max(open_, close) * 1.01
    low = min(open_, close) * 0.99
    volume = 100000 + (seed ^ (t * 7919)) % 900000
    return "%s,%.2f,%.2f,%.2f,%.2f,%d,%.2f" % (day.isoformat(), open_, high, low, close, volume, close)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), PriceHandler).serve_forever()
