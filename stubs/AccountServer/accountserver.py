#!/usr/bin/env python3
"""Stand-in AccountServer: serves client, brand and JRE updates to the Deployment Wizard over HTTPS.

It answers the wizard's requests only:
  GET /clientupdates/{brand}/{os}/{edition}        -> 302 to the newest client update
  GET /brandupdates/{brand}/{compatibility}/{edition} -> 302 to the newest brand update
  GET /jreupdates/{os}/{bits}[/{javaCompatibility}] -> 302 to the newest JRE
  GET /{kind}/{path of a file}                      -> the file, or 304 when If-Modified-Since is not older
The files come from ROOT, laid out as the wizard's cache:
  java<N>/<protocol>/<version>/<brand>/ClientUpdate_windows_<DL|SE>_v<version>.zip
  client/<protocol>/<version>/ClientUpdate_windows_ESE_v<version>_b<brand>_j<java>.zip
  brand/<brand>/<compatibility>/BrandUpdate_<edition>_<brand>_v<version>.zip
  Java/<os>/<bits>[/<java>]/JRE_<os>_<bits>_v<version>.zip
"Newest" is the highest v<version> in the file names.

usage: accountserver.py ROOT [--host 127.0.0.1] [--port 8443] [--cert cert.pem --key key.pem] [--samples]
A missing certificate is made (self-signed for 127.0.0.1 and localhost) with openssl. --samples
writes sample updates into an empty ROOT.
"""
import argparse, email.utils, glob, http.server, os, re, ssl, subprocess, sys, urllib.parse, zipfile

VERSION = re.compile(r'_v(\d+(?:\.\d+)*)')


def version_of(path):
    match = VERSION.search(os.path.basename(path))
    return tuple(int(p) for p in match.group(1).split('.')) if match else None


def newest(pattern):
    found = [(version_of(f), f) for f in glob.glob(pattern) if os.path.isfile(f) and version_of(f)]
    return max(found)[1] if found else None


class Handler(http.server.BaseHTTPRequestHandler):
    root = '.'

    def latest(self, kind, parts):
        if kind == 'clientupdates' and len(parts) == 3:
            brand, os_name, edition = parts
            if edition.upper() == 'ESE':
                return newest(os.path.join(self.root, 'client', '*', '*', 'ClientUpdate_%s_ESE_v*.zip' % os_name))
            return newest(os.path.join(self.root, 'java*', '*', '*', brand, 'ClientUpdate_%s_%s_v*.zip' % (os_name, edition)))
        if kind == 'brandupdates' and len(parts) == 3:
            brand, compatibility, edition = parts
            return newest(os.path.join(self.root, 'brand', brand, compatibility, 'BrandUpdate_%s_%s_v*.zip' % (edition, brand)))
        if kind == 'jreupdates' and len(parts) in (2, 3):
            return newest(os.path.join(self.root, 'Java', *parts, '*.zip'))
        return None

    def do_GET(self):
        path = urllib.parse.unquote(urllib.parse.urlsplit(self.path).path)
        parts = [p for p in path.split('/') if p]
        if not parts or '..' in parts or parts[0] not in ('clientupdates', 'brandupdates', 'jreupdates'):
            return self.send_error(404)
        kind, rest = parts[0], parts[1:]
        file = os.path.join(self.root, *rest)
        if not os.path.isfile(file):
            latest = self.latest(kind, rest)
            if latest is None:
                return self.send_error(404)
            relative = os.path.relpath(latest, self.root).replace(os.sep, '/')
            self.send_response(302)
            self.send_header('Location', '/%s/%s' % (kind, urllib.parse.quote(relative)))
            self.send_header('Content-Length', '0')
            return self.end_headers()
        modified = int(os.path.getmtime(file))
        since = self.headers.get('If-Modified-Since')
        if since:
            try:
                if email.utils.parsedate_to_datetime(since).timestamp() >= modified:
                    self.send_response(304)
                    return self.end_headers()
            except (TypeError, ValueError):
                pass
        self.send_response(200)
        self.send_header('Content-Type', 'application/zip')
        self.send_header('Content-Length', str(os.path.getsize(file)))
        self.send_header('Last-Modified', email.utils.formatdate(modified, usegmt=True))
        self.end_headers()
        with open(file, 'rb') as f:
            self.wfile.write(f.read())


def make_certificate(cert, key):
    subprocess.run(['openssl', 'req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '365',
                    '-subj', '/CN=127.0.0.1', '-addext', 'subjectAltName=IP:127.0.0.1,DNS:127.0.0.1,DNS:localhost',
                    '-keyout', key, '-out', cert], check=True, capture_output=True)


def make_samples(root):
    def write(relative, files):
        path = os.path.join(root, *relative.split('/'))
        os.makedirs(os.path.dirname(path), exist_ok=True)
        with zipfile.ZipFile(path, 'w') as z:
            for name, text in files.items():
                z.writestr(name, text)

    for edition in ('DL', 'SE'):
        for version in ('18.2.0', '18.3.0'):
            write('java11/5/%s/acme/ClientUpdate_windows_%s_v%s.zip' % (version, edition, version),
                  {'BackupClient.jar': 'Backup Client %s %s\n' % (edition, version), 'lib/client.properties': 'edition=%s\n' % edition})
    write('client/6/18.3.0/ClientUpdate_windows_ESE_v18.3.0_b7_j11.zip',
          {'BackupClient.jar': 'Backup Client ESE 18.3.0\n', 'lib/client.properties': 'edition=ESE\n'})
    write('brand/acme/7/BrandUpdate_ESE_acme_v2.1.zip', {'brand/brand.properties': 'brand=acme\n'})
    for bits in ('32', '64'):
        write('Java/Windows/%s/JRE_Windows_%s_v8.0.392.zip' % (bits, bits), {'bin/java.exe': 'JRE 8 %s-bit\n' % bits})
        write('Java/Windows/%s/11/JRE_Windows_%s_v11.0.21.zip' % (bits, bits), {'bin/java.exe': 'JRE 11 %s-bit\n' % bits})


def main():
    parser = argparse.ArgumentParser(description='Stand-in AccountServer for the Deployment Wizard')
    parser.add_argument('root')
    parser.add_argument('--host', default='127.0.0.1')
    parser.add_argument('--port', type=int, default=8443)
    parser.add_argument('--cert', default=os.path.join(os.path.dirname(os.path.abspath(__file__)), 'cert.pem'))
    parser.add_argument('--key', default=None)
    parser.add_argument('--samples', action='store_true')
    args = parser.parse_args()
    key = args.key or os.path.splitext(args.cert)[0] + '.key'
    if not os.path.exists(args.cert):
        make_certificate(args.cert, key)
    if args.samples and not glob.glob(os.path.join(args.root, '*')):
        make_samples(args.root)
    Handler.root = os.path.abspath(args.root)
    server = http.server.ThreadingHTTPServer((args.host, args.port), Handler)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(args.cert, key)
    server.socket = context.wrap_socket(server.socket, server_side=True)
    print('AccountServer on https://%s:%d serving %s' % (args.host, args.port, Handler.root), flush=True)
    server.serve_forever()


if __name__ == '__main__':
    sys.exit(main())
