#!/bin/bash
# Sets up and runs the stand-in for the program's web services (https_services.py; outside.md 5.1-5.5).
#   https_services.sh start <record folder>   (as root; idempotent) / https_services.sh stop
# start: makes a local CA and a certificate for the service hosts (once), maps the hosts to 127.0.0.1 in
# /etc/hosts, makes Mono trust the CA (update-ca-certificates -> ca-certificates-mono's cert-sync hook),
# then starts the server. Needs openssl, webp (cwebp) and ca-certificates-mono.
set -e
here=$(cd "$(dirname "$0")" && pwd)
state=/var/local/fo-webservices
hosts="graph.facebook.com api.werafoods.com aihorde.net qr.menuhost.example"
if [ "$1" = stop ]; then
    [ -f $state/pid ] && kill "$(cat $state/pid)" 2>/dev/null || true
    rm -f $state/pid
    exit 0
fi
mkdir -p $state "$2"
if [ ! -f $state/server.crt ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=FO stand-in CA" \
        -keyout $state/ca.key -out $state/ca.crt 2>/dev/null
    openssl req -newkey rsa:2048 -nodes -subj "/CN=graph.facebook.com" \
        -keyout $state/server.key -out $state/server.csr 2>/dev/null
    printf "subjectAltName=DNS:localhost,%s\n" "$(printf 'DNS:%s,' $hosts | sed 's/,$//')" > $state/san.ext
    openssl x509 -req -in $state/server.csr -CA $state/ca.crt -CAkey $state/ca.key -CAcreateserial \
        -days 3650 -extfile $state/san.ext -out $state/server.crt 2>/dev/null
fi
for h in $hosts; do grep -q " $h\$" /etc/hosts || echo "127.0.0.1 $h" >> /etc/hosts; done
if ! cmp -s $state/ca.crt /usr/local/share/ca-certificates/fo-webservices.crt; then
    cp $state/ca.crt /usr/local/share/ca-certificates/fo-webservices.crt
    update-ca-certificates >/dev/null 2>&1
fi
[ -f $state/pid ] && kill "$(cat $state/pid)" 2>/dev/null && sleep 0.5 || true
python3 "$here/https_services.py" "$2" $state/server.crt $state/server.key > $state/log 2>&1 &
echo $! > $state/pid
for i in $(seq 50); do grep -q ready $state/log && exit 0; sleep 0.2; done
cat $state/log >&2
exit 1
