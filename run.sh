#!/usr/bin/env bash
# bash run.sh test [xunit options] : builds everything and runs the tests (last line: "N passed, N failed").
# bash run.sh start : starts the shop, FTP and printer stand-ins and the Access database stand-in, then the program.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all

impresora() { # the CUPS-PDF queue "PDF", where it is missing
  lpstat -p PDF >/dev/null 2>&1 && return
  pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
  sleep 1
  lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
}

certificado() { # the FTP stand-in's certificate for 127.0.0.1, added to Mono's trusted roots as cert-sync stores them
  pem=stubs/FtpServer/ftp.pem
  if [ ! -f "$pem" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=127.0.0.1 -addext subjectAltName=IP:127.0.0.1 \
      -keyout "$pem" -out "$pem.crt" 2>/dev/null && cat "$pem.crt" >> "$pem"
  fi
  confianza=$HOME/.config/.mono/new-certs/Trust
  mkdir -p "$confianza" && cp "$pem.crt" "$confianza/$(openssl x509 -subject_hash -noout -in "$pem.crt").0"
}

dotnet build selrorex.sln -c Debug -v q -nologo || exit 1
impresora
certificado

case "${1:-}" in
test)
  log=$(mktemp)
  dll=$(ls tests/selrorex.Tests/bin/Debug/net48/*/selrorex.Tests.dll | head -1)
  xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" "$dll" -noappdomain -verbose "${@:2}" | tee "$log"
  total=$(grep -oP 'Total: \K[0-9]+' "$log" | tail -1)
  fallos=$(( $(grep -oP 'Failed: \K[0-9]+' "$log" | tail -1) + $(grep -oP 'Errors: \K[0-9]+' "$log" | tail -1) ))
  saltos=$(grep -oP 'Skipped: \K[0-9]+' "$log" | tail -1)
  echo "$((total - fallos - saltos)) passed, $fallos failed"
  [ "$fallos" -eq 0 ] && [ "$total" -gt 0 ] ;;
start)
  # The Access database stand-in goes where the settings point (ruta, ficheromdb), by default ~/selrorex/datos.mdb.
  config=$(find "$HOME/.local/share" "$HOME/.config" -name user.config -path '*/selrorex.exe*' 2>/dev/null | head -1)
  valor() { [ -n "$config" ] && sed -n "/name=\"$1\"/,/<\/value>/s:.*<value>\(.*\)</value>.*:\1:p" "$config" | head -1; }
  ruta=$(valor ruta); ruta=${ruta:-$HOME/selrorex}; ruta=${ruta//\\//}
  fichero=$(valor ficheromdb); fichero=${fichero:-datos.mdb}
  mkdir -p "$ruta/ftp"
  [ -f "$ruta/$fichero" ] || sqlite3 "$ruta/$fichero" < stubs/AccessDb/schema.sql
  mono stubs/ShopServer/bin/Debug/net48/ShopServer.exe 8080 stubs/ShopServer/seed.json & tienda=$!
  /usr/bin/python3 stubs/FtpServer/servidor.py 2121 "$ruta/ftp" tienda clave stubs/FtpServer/ftp.pem >/dev/null 2>&1 & ftp=$!
  trap 'kill $tienda $ftp 2>/dev/null' EXIT
  exe=$(ls "$PWD"/src/bin/Debug/net48/*/selrorex.exe | head -1)
  cd "$ruta"  # the program keeps its link database (enlace.sqlite) in the folder it starts in
  if [ -n "${DISPLAY:-}" ]; then mono "$exe"; else xvfb-run -a mono "$exe"; fi ;;
*) echo "usage: bash run.sh test|start"; exit 2 ;;
esac
