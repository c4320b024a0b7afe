#!/usr/bin/env bash
# Starts the program (009 APCONTA_.exe) with what it needs: the PostgreSQL database (db/create.sh
# creates it when missing), the local TISS web-service stand-in when it is built, then the program
# under Xvfb. An empty database opens the activation form (no prestador yet); to try the login,
# load the test data first: bash APCONTA_/testdata/carregar.sh  (login teste / senha teste123).
# Set DISPLAY to use a running X server instead of xvfb-run.
set -euo pipefail
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
cd "$ROOT"

bash db/create.sh
for proj in APCONTA_/APCONTA_.csproj stubs/TissServer/TissServer.csproj stubs/ServicoLog/ServicoLog.csproj \
            stubs/AtualizadorServidor/AtualizadorServidor.csproj stubs/Explorer/Explorer.csproj; do
  dotnet build -nologo -v q "$proj"
done
# Windows Explorer's stand-in, which Gerar arquivo opens (Process.Start("explorer.exe", ...)): Mono looks for
# explorer.exe in the working directory (then on PATH, where it cannot run a managed one), so it goes beside APCONTA_.exe
cp stubs/Explorer/bin/Debug/explorer.exe APCONTA_/bin/Debug/

# stand-in servers on 127.0.0.1: the operadora's TISS web service (port 8090,
# the addresses of the .config and of the prestador's parameters) and the log service of 011
PIDS=()
TISS="stubs/TissServer/bin/Debug/TissServer.exe"
if [ -f "$TISS" ]; then
  mono "$TISS" 8090 & PIDS+=($!)
fi
LOGSRV="stubs/ServicoLog/bin/Debug/ServicoLog.exe"
if [ -f "$LOGSRV" ]; then
  mkdir -p /tmp/apconta-log
  mono "$LOGSRV" http://127.0.0.1:18733/WCF_Log_Service.svc /tmp/apconta-log & PIDS+=($!)
fi
# the update server (URL_ATUALIZACAO_APPS / url_ws_AtualizadorStartiss, port 8095): it answers from the folder
# ATUALIZACAO_DIR (versoes/, scripts/, bloqueados.txt; see its Program.cs)
ATU="stubs/AtualizadorServidor/bin/Debug/AtualizadorServidor.exe"
if [ -f "$ATU" ]; then
  ATUALIZACAO_DIR="${ATUALIZACAO_DIR:-/tmp/apconta-atualizacao}"
  mkdir -p "$ATUALIZACAO_DIR"
  mono "$ATU" 8095 "$ATUALIZACAO_DIR" & PIDS+=($!)
fi
trap 'for p in "${PIDS[@]:-}"; do [ -n "$p" ] && kill "$p" 2>/dev/null || true; done' EXIT

cd APCONTA_/bin/Debug
export MONO_IOMAP=all
# the program was written for Brazilian Windows: dates and numbers in pt-BR (014's builders parse them so)
export LANG=pt_BR.UTF-8
if [ -n "${DISPLAY:-}" ]; then
  mono APCONTA_.exe
else
  xvfb-run -a mono APCONTA_.exe
fi
