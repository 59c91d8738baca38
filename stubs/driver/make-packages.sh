#!/bin/bash
# Stand-in for the maker's signed driver packages (.cab with INF + signed catalog): builds the two sample
# packages from this folder's INFs. Makes a fresh sample CA chain with openssl (root CA, intermediate CA
# with pathlen:0, code-signing leaf), signs a tiny PE file with osslsigncode as each package's catalog
# (Windows would use a signed .cat; Mono reads signatures only from PE files), packs each package with gcab.
# Usage: make-packages.sh <outdir>
# Writes <outdir>/IDP2100_BDR.cab, <outdir>/IDP2100.cab, <outdir>/root.cer, <outdir>/intermediate.cer (DER).
# The keys live only in a temporary folder that is deleted at the end.
set -euo pipefail
if [ $# -ne 1 ]; then
    echo "usage: $0 <outdir>" >&2
    exit 2
fi
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p -- "$1"
out=$(cd "$1" && pwd)
tmp=$(mktemp -d)
trap 'rm -rf -- "$tmp"' EXIT
cd "$tmp"

cat > ca.cnf <<'CNF'
[req]
distinguished_name = dn
prompt = no
[dn]
CN = unused
[v3_root]
basicConstraints = critical,CA:TRUE
keyUsage = critical,keyCertSign,cRLSign
subjectKeyIdentifier = hash
[v3_intermediate]
basicConstraints = critical,CA:TRUE,pathlen:0
keyUsage = critical,keyCertSign,cRLSign
subjectKeyIdentifier = hash
authorityKeyIdentifier = keyid:always
[v3_leaf]
basicConstraints = CA:FALSE
keyUsage = critical,digitalSignature
extendedKeyUsage = codeSigning
subjectKeyIdentifier = hash
authorityKeyIdentifier = keyid:always
CNF

quietly() { "$@" > log.txt 2>&1 || { cat log.txt >&2; echo "failed: $*" >&2; exit 1; }; }
O="/O=ZENDANEX Sample"  # DN order O, CN: shown as "CN=..., O=ZENDANEX Sample"
# root CA (self-signed)
quietly openssl req -x509 -config ca.cnf -extensions v3_root -newkey rsa:2048 -nodes -sha256 -days 3650 \
    -keyout root.key -out root.pem -subj "$O/CN=ZENDANEX Sample Root CA" -set_serial 0x1001
# intermediate CA signed by the root
quietly openssl req -new -config ca.cnf -newkey rsa:2048 -nodes -keyout inter.key -out inter.csr \
    -subj "$O/CN=ZENDANEX Sample Intermediate CA"
quietly openssl x509 -req -in inter.csr -CA root.pem -CAkey root.key -set_serial 0x2001 -days 3650 -sha256 \
    -extfile ca.cnf -extensions v3_intermediate -out inter.pem
# code-signing leaf signed by the intermediate
quietly openssl req -new -config ca.cnf -newkey rsa:2048 -nodes -keyout leaf.key -out leaf.csr \
    -subj "$O/CN=ZENDANEX Sample Publisher"
quietly openssl x509 -req -in leaf.csr -CA inter.pem -CAkey inter.key -set_serial 0x3001 -days 1825 -sha256 \
    -extfile ca.cnf -extensions v3_leaf -out leaf.pem
quietly openssl verify -CAfile root.pem -untrusted inter.pem leaf.pem

# a tiny PE file to carry the signature
echo 'class Catalog { static void Main() { } }' > catalog.cs
quietly mcs -nologo -out:catalog.exe catalog.cs

pack() { # <package folder> <inf> <catalog name> <cab name>
    local pkg="$tmp/pkg-$1"
    mkdir -p "$pkg"
    cp -- "$here/$1/$2" "$pkg/"
    quietly osslsigncode sign -certs leaf.pem -key leaf.key -ac inter.pem -h sha256 \
        -n "ZENDANEX sample driver package" -in catalog.exe -out "$pkg/$3"
    quietly osslsigncode verify -CAfile root.pem -in "$pkg/$3"
    rm -f -- "$out/$4"
    (cd "$pkg" && quietly gcab -c -z "$out/$4" "$2" "$3")
}
pack IDP2100_BDR ZENDANEX_BDR.inf zdx_bdr.cat IDP2100_BDR.cab
pack IDP2100 ZENDANEX.inf zdx.cat IDP2100.cab

openssl x509 -in root.pem -outform DER -out "$out/root.cer"
openssl x509 -in inter.pem -outform DER -out "$out/intermediate.cer"
echo "driver packages and sample CA certificates in $out"
