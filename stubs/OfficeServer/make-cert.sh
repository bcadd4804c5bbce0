#!/bin/bash
# Makes the certificate of the provisioning-server stand-in (Program.cs): a self-signed CA and a server
# certificate for localhost / 127.0.0.1 it signs, in $OFFICESERVER_CERTS (default this folder), once;
# then trusts the CA system-wide (update-ca-certificates) and in Mono's store (cert-sync). Needs root.
set -e
dir=${OFFICESERVER_CERTS:-$(cd "$(dirname "$0")" && pwd)}
mkdir -p "$dir"
cd "$dir"
if [ ! -f server.crt ] || [ ! -f server.key ] || [ ! -f ca.crt ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=JalroVio OfficeServer stand-in CA" \
        -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
        -keyout ca.key -out ca.crt 2>/dev/null
    openssl req -new -newkey rsa:2048 -nodes -subj "/CN=localhost" -keyout server.key -out server.csr 2>/dev/null
    openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 825 -out server.crt \
        -extfile <(printf '%s\n' "basicConstraints=CA:FALSE" "keyUsage=critical,digitalSignature,keyEncipherment" \
            "extendedKeyUsage=serverAuth" "subjectAltName=DNS:localhost,IP:127.0.0.1,DNS:127.0.0.1" \
            "subjectKeyIdentifier=hash" "authorityKeyIdentifier=keyid,issuer") 2>/dev/null
    echo "made $dir/ca.crt and $dir/server.crt"
fi
installed=/usr/local/share/ca-certificates/jalrovio-officeserver-ca.crt
if ! cmp -s ca.crt "$installed"; then
    cp ca.crt "$installed"
    update-ca-certificates >/dev/null 2>&1
    echo "installed the CA in $installed"
fi
# Mono's TLS (btls) reads its own store, /usr/share/.mono/new-certs/Trust/<subject hash>.0; sync it
# whenever it lacks this CA.
if command -v cert-sync >/dev/null; then
    mono_ca=/usr/share/.mono/new-certs/Trust/$(openssl x509 -in ca.crt -noout -subject_hash).0
    fp=$(openssl x509 -in ca.crt -noout -fingerprint)
    if [ "$(openssl x509 -in "$mono_ca" -noout -fingerprint 2>/dev/null)" != "$fp" ]; then
        cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
        echo "synced Mono's certificate store"
    fi
fi
