#!/bin/bash
# Builds the stand-ins for the Windows parts into stubs/out/ (copied beside FenriLia.exe by src/FenriLia.csproj):
#   libwinspool.drv.so               print spooler client library stand-in (winspool.drv)
#   devicechange                     plug and play's WM_DEVICECHANGE to the windows (called by stubs/bin/usb-plug)
#   IDP2100_BDR.cab, IDP2100.cab     sample signed driver packages
#   root.cer, intermediate.cer       the sample CA certificates (DER) that signed them
# stubs/bin/ (expand.exe, usb-plug) is used in place: put it on PATH.
set -euo pipefail
stubs=$(cd "$(dirname "$0")" && pwd)
out="$stubs/out"
mkdir -p "$out"
gcc -shared -fPIC -O2 -Wall -Werror -o "$out/libwinspool.drv.so.tmp" "$stubs/winspool/winspool.c"
mv -f "$out/libwinspool.drv.so.tmp" "$out/libwinspool.drv.so"
gcc -O2 -Wall -Werror -o "$out/devicechange" "$stubs/devicechange/devicechange.c" -lX11
bash "$stubs/driver/make-packages.sh" "$out"
echo "stand-ins built in $out"
