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
# The viewer is given that path as Mono passes it on, its backslash dropped
# (C:Temp_ProMonitor/XML.xml): a link of that name leads to the same folder.
ln -sfn "C:/Temp_ProMonitor" "C:Temp_ProMonitor"
# Mono names another process after its executable, so the program runs from a copy of Mono's
# named Gerador_NFe: AppLauncher then finds the older copies it ends.
[ -e Gerador_NFe ] || cp "$(readlink -f "$(command -v mono)")" Gerador_NFe
if [ -z "$DISPLAY" ]; then exec xvfb-run -a ./Gerador_NFe Gerador_NFe.exe; else exec ./Gerador_NFe Gerador_NFe.exe; fi
