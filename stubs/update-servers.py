# Stand-in for the two update servers, www.querytool.example and www.dataupdate.example: serves the folder
# named after each host from update-servers/ on 127.0.0.1 port 80, to plain requests and to those sent as to a proxy.
import os
import subprocess
from http.server import SimpleHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

root = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'update-servers')
data = os.path.join(root, 'www.dataupdate.example')
exe = os.path.join(data, 'DownLoad', 'Data.exe')
os.makedirs(os.path.dirname(exe), exist_ok=True)
subprocess.run(['mcs', '-nologo', '-out:' + exe, os.path.join(root, 'Data.cs')], check=True)
with open(os.path.join(data, 'html', 'kb.txt'), 'w') as f:
	f.write('%d\n' % (os.path.getsize(exe) // 1024))


class Handler(SimpleHTTPRequestHandler):
	def translate_path(self, path):
		url = urlsplit(path)
		self.directory = os.path.join(root, url.hostname or self.headers.get('Host', '').split(':')[0])
		return super().translate_path(url.path)


ThreadingHTTPServer(('127.0.0.1', 80), Handler).serve_forever()
