#!/usr/bin/env bash
# Builds the program and starts it under Mono in its output folder (out/app), under Xvfb when
# there is no display. Mono has no COM, so the desktop shortcut that Windows' shell would have
# made is laid here (empty, only when absent) for CriarAtalho's check to find.
set -e
cd "$(dirname "$0")"
dotnet build src/Projeto_Teste/Projeto_Teste.csproj -nologo -v q
export LANG=pt_BR.UTF-8 MONO_IOMAP=all
desktop="$(xdg-user-dir DESKTOP 2>/dev/null || echo "$HOME/Desktop")"
mkdir -p "$desktop"
[ -e "$desktop/Gerador_NF-e.bat.lnk" ] || : > "$desktop/Gerador_NF-e.bat.lnk"
cd out/app
# The export screen writes the XML it opens to C:\Temp_ProMonitor; Mono maps that path into the
# working folder, where the folder is laid as a Windows machine's drive C: would hold it.
mkdir -p "C:/Temp_ProMonitor"
if [ -z "$DISPLAY" ]; then exec xvfb-run -a mono Gerador_NFe.exe; else exec mono Gerador_NFe.exe; fi
