#!/usr/bin/python3
# Stands in for the update server that res.dat's `ftp server=` names: an FTP server
# (pyftpdlib, Debian package python3-pyftpdlib) on 127.0.0.1 serving, read-only and to
# anonymous users, the version file version.ini and the setup update_setup.exe that the
# program's update check (RunUpdateCheck) and download window (Form4) fetch.
#
# Usage: serve.py PORT [ROOT]
#   ROOT defaults to this folder. When ROOT holds no update_setup.exe, the stand-in
#   installer is built into it from update_setup.cs with Mono's mcs first.
# Point the program at it with the line `ftp server=127.0.0.1:PORT` in Resources/res.dat.
import os
import subprocess
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

here = os.path.dirname(os.path.abspath(__file__))
port = int(sys.argv[1])
root = os.path.abspath(sys.argv[2]) if len(sys.argv) > 2 else here

setup = os.path.join(root, "update_setup.exe")
if not os.path.exists(setup):
    subprocess.check_call(["mcs", "-nologo", "-out:" + setup, os.path.join(here, "update_setup.cs")])



class Handler(FTPHandler):
    # Sessions start in binary mode, so SIZE is answered without a TYPE command first: Mono's
    # FtpWebRequest sends none before SIZE (the download window asks it for the progress bar).
    def on_login(self, username):
        self._current_type = 'i'


authorizer = DummyAuthorizer()
authorizer.add_anonymous(root)
handler = Handler
handler.authorizer = authorizer
server = FTPServer(("127.0.0.1", port), handler)
print("update server on 127.0.0.1:%d over %s" % (port, root), flush=True)
server.serve_forever()
