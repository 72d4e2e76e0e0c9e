#!/usr/bin/env bash
# Starts the program as a user would: the GaldavoApi stand-in on https://localhost:5443 (its certificate made
# here and trusted by the system, which Wine reads), then the desktop program, a Windows build, under Wine
# (inside Xvfb when there is no display). appsettings.json of the program points at that address.
set -euo pipefail
cd "$(dirname "$0")"
root=$(pwd)
state="$root/.start"
mkdir -p "$state"
for c in wine:wine xvfb-run:xvfb xauth:xauth openssl:openssl update-ca-certificates:ca-certificates; do
  command -v "${c%%:*}" >/dev/null 2>&1 || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq wine wine64 xvfb xauth openssl ca-certificates >/dev/null; break; }
done
[ -f /usr/share/wine/fonts/tahoma.ttf ] && [ -f /usr/share/fonts/truetype/liberation/LiberationSans-Regular.ttf ] ||
  { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq fonts-wine fonts-liberation >/dev/null; }

if [ ! -f "$state/galdavo.pfx" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj "/CN=localhost" \
    -addext "subjectAltName=DNS:localhost,IP:127.0.0.1" -keyout "$state/galdavo.key" -out "$state/galdavo.crt" 2>/dev/null
  openssl pkcs12 -export -out "$state/galdavo.pfx" -inkey "$state/galdavo.key" -in "$state/galdavo.crt" -passout pass:galdavo
fi
cp "$state/galdavo.crt" /usr/local/share/ca-certificates/galdavo-standin.crt
update-ca-certificates >/dev/null 2>&1

rid=win-x64; [ "$(uname -m)" = aarch64 ] && rid=win-arm64
dotnet build stubs/GaldavoApi -nologo -v q
dotnet publish BrateDor.Galdavo -nologo -v q -r "$rid" --self-contained -o "$state/app"
dotnet publish stubs/DocxViewer -nologo -v q -r "$rid" --self-contained -o "$state/app"

dotnet run --no-build --project stubs/GaldavoApi -- --urls https://127.0.0.1:5443 \
  --cert "$state/galdavo.pfx" --cert-password galdavo &
api=$!
trap 'kill $api 2>/dev/null' EXIT

. "$root/wineprefix.sh" "$root/.wine"
# The program opens its .docx documents with the shell: the DocxViewer stand-in is the program registered for them.
viewer="Z:${state//\//\\}\\app\\DocxViewer.exe"
wine reg add 'HKCR\.docx' /ve /d Galdavo.Docx /f >/dev/null
wine reg add 'HKCR\Galdavo.Docx\shell\open\command' /ve /d "\"$viewer\" \"%1\"" /f >/dev/null
if [ -n "${DISPLAY:-}" ]; then
  wine "$state/app/BrateDor.Galdavo.exe"
else
  # Xvfb has no window manager: Wine's own desktop gives the windows their frames and maximizes the menu.
  xvfb-run -a -s "-screen 0 1400x900x24" wine explorer /desktop=Galdavo,1400x900 "$state/app/BrateDor.Galdavo.exe"
fi
