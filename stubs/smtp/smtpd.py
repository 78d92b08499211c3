#!/usr/bin/python3
"""Stand-in for the report mail's SMTP server: STARTTLS on 127.0.0.1:587, accepts the sender's
login and keeps every message in the maildir FOLDER/maildir. Usage: smtpd.py FOLDER (holding cert.pem, key.pem)."""
import ssl
import sys
import time

from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult

folder = sys.argv[1]
context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
context.load_cert_chain(folder + '/cert.pem', folder + '/key.pem')
# Mono's TLS client offers only signature algorithms that OpenSSL's default level refuses.
context.set_ciphers('DEFAULT:@SECLEVEL=0')
context.minimum_version = ssl.TLSVersion.TLSv1


def authenticator(server, session, envelope, mechanism, auth_data):
    return AuthResult(success=bool(auth_data.login))


Controller(Mailbox(folder + '/maildir'), hostname='127.0.0.1', port=587, tls_context=context,
           require_starttls=True, authenticator=authenticator).start()
while True:
    time.sleep(3600)
