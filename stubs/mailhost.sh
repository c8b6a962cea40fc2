#!/bin/sh
# Sets up the mail server stand-in (smtp_server.py) and starts it in the background: a
# self-signed certificate for mail.mailhost.example that the system and Mono trust, that name
# pointed at this machine in /etc/hosts, and the server saving messages to $1
# (default /tmp/elnetia-mailbox). Needs root, openssl, python3-aiosmtpd and mono (cert-sync).
set -e
mailbox=${1:-/tmp/elnetia-mailbox}
here=$(cd "$(dirname "$0")" && pwd)
key=/etc/ssl/private/mailhost.example.key
cert=/usr/local/share/ca-certificates/mailhost.example.crt
if [ ! -f "$cert" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=mail.mailhost.example" \
        -addext "subjectAltName=DNS:mail.mailhost.example" -keyout "$key" -out "$cert" 2>/dev/null
    update-ca-certificates >/dev/null
    cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
fi
grep -q "mail.mailhost.example" /etc/hosts || echo "127.0.0.1 mail.mailhost.example" >> /etc/hosts
nohup /usr/bin/python3 "$here/smtp_server.py" "$mailbox" "$cert" "$key" > /tmp/elnetia-mailserver.log 2>&1 &
sleep 1
cat /tmp/elnetia-mailserver.log
