#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb, in pt-BR (the program reads amounts with
# a decimal comma), with a temp folder of their own. A test that hangs for 5 minutes ends the run as a failure.
set -e
cd "$(dirname "$0")"
export LANG=pt_BR.UTF-8 MONO_IOMAP=all DOTNET_CLI_UI_LANGUAGE=en
export TMPDIR="$(mktemp -d)"
xvfb-run -a dotnet test tests/Tests.csproj --blame-hang-timeout 5m --blame-hang-dump-type none "$@"
