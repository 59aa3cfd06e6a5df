#!/usr/bin/env bash
# Starts DropOCR with the stand-in OCR server (stubs/OcrServer): builds what changed, starts the
# server on a loopback port unless it already answers there, and on a first start (no DropOCR.xml
# yet) points DropOCR's settings at it. Arguments go on to DropOCR.exe (/config, /src=...).
set -eu
cd "$(dirname "$0")"
export LANG=en_US.UTF-8 MONO_IOMAP=all
port=${DROPOCR_PORT:-8001}
url="http://127.0.0.1:$port/"
dotnet build DropOCR.slnx -nologo -v q > /dev/null
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  nohup mono stubs/OcrServer/bin/Debug/net48/OcrServer.exe "$url" > "${TMPDIR:-/tmp}/OcrServer.log" 2>&1 &
  for _ in $(seq 50); do (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.2; done
fi
config="${XDG_CONFIG_HOME:-$HOME/.config}/DropOCR/DropOCR.xml"
if [ ! -f "$config" ]; then
  mkdir -p "$(dirname "$config")"
  printf '<DropOCR><WebService><Url>%sAutoOCRService2/</Url><Profile>PDF Searchable</Profile></WebService></DropOCR>\n' "$url" > "$config"
fi
exec mono DropOCR/bin/Debug/net48/DropOCR.exe "$@"
