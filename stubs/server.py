# A stand-in for the game's web service: answers the SOAP calls from users kept in memory.
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.sax.saxutils import escape

users = {}
serials = set()


def answer(op, a):
    user = users.get(a.get('userName'))
    ok = user is not None
    if op == 'registration':
        ok = a['userName'] != '' and not ok
        if ok:
            users[a['userName']] = dict(a, points=0)
    elif op == 'login':
        ok = ok and user['password'] == a['password']
    elif op == 'passwordRecovery':
        ok = any(u['email'] == a['email'] for u in users.values())
    elif op == 'addSerialNumber':
        ok = ok and a['serialNumber'] not in serials
        if ok:
            serials.add(a['serialNumber'])
    elif op == 'updatePoints':
        if ok:
            user['points'] += int(a['points'])
            return '<Success>true</Success><Points>%d</Points>' % user['points']
    else:
        return '<News>%s</News>' % ''.join('<string>%s</string>' % escape(n) for n in sys.argv[2:])
    return '<Success>%s</Success>' % str(ok).lower()


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = ET.fromstring(self.rfile.read(int(self.headers['Content-Length'])))[0]
        op = body[0].tag.split('}')[1]
        self.send_response(200)
        self.send_header('Content-Type', 'text/xml')
        self.end_headers()
        self.wfile.write(('<Envelope xmlns="http://schemas.xmlsoap.org/soap/envelope/"><Body><{0}Response xmlns="http://tempuri.org/"><{0}Result>{1}'
                          '</{0}Result></{0}Response></Body></Envelope>').format(op, answer(op, {e.tag.split('}')[1]: e.text or '' for e in body[0]})).encode())


HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
