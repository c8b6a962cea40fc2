#!/usr/bin/python3
"""Stand-in for the program's mail server, mail.mailhost.example, which can't be had here.

An SMTP server on port 25 that offers STARTTLS and requires it before login, accepts only the
account SMTP_USER / SMTP_PASSWORD (put in the settings file's [Mail] section, which
DORREVIOUtil.sendEmail reads), and saves each message it is given as a
.eml file in the mailbox folder (the first argument). mailhost.sh sets up its certificate and
name and starts it.
"""
import os
import ssl
import sys
import time

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult, LoginPassword

USER, PASSWORD = b"SMTP_USER", b"SMTP_PASSWORD"


class SaveToFolder:
    def __init__(self, folder):
        self.folder = folder

    async def handle_DATA(self, server, session, envelope):
        name = os.path.join(self.folder, "%d.eml" % time.time_ns())
        with open(name, "wb") as message:
            message.write(envelope.original_content)
        return "250 Message accepted for delivery"


def authenticate(server, session, envelope, mechanism, auth_data):
    accepted = isinstance(auth_data, LoginPassword) and (auth_data.login, auth_data.password) == (USER, PASSWORD)
    return AuthResult(success=accepted, handled=False)


def main(folder, certificate, key):
    os.makedirs(folder, exist_ok=True)
    context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
    context.load_cert_chain(certificate, key)
    # Mono's TLS client signs its handshake with SHA-1, which OpenSSL refuses at its default level.
    context.set_ciphers("DEFAULT:@SECLEVEL=0")
    controller = Controller(SaveToFolder(folder), hostname="127.0.0.1", port=25, server_hostname="mail.mailhost.example",
                            tls_context=context, require_starttls=True, authenticator=authenticate, auth_require_tls=True)
    controller.start()
    print("mail server on 127.0.0.1:25, saving to", folder, flush=True)
    try:
        while True:
            time.sleep(3600)
    finally:
        controller.stop()


if __name__ == "__main__":
    main(*sys.argv[1:4])
