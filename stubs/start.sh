#!/bin/sh
# Builds CreateLINK and starts it on this machine as an installer would have left it: the MakeAp4.exe
# stand-in at <ApplicationData>\CreateLINK\MakeAp4.exe (under Mono a literal file name in
# $XDG_CONFIG_HOME's parent, ~ by default) and the cmd.exe stand-in on PATH.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
for p in src stubs/cmd stubs/MakeAp4; do dotnet build -nologo -v q "$root/$p" >/dev/null; done
cp "$root/stubs/MakeAp4/bin/Debug/net48/MakeAp4.exe" "${XDG_CONFIG_HOME:-$HOME/.config}\\CreateLINK\\MakeAp4.exe"
PATH="$root/stubs/cmd/bin/Debug/net48:$PATH" exec mono "$root/src/bin/Debug/net48/CreateLINK.exe"
