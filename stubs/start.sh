#!/usr/bin/env bash
# Start command (README): builds ColorPro Integrate, starts its stand-ins and runs it under Mono
# on the current DISPLAY. Stops the update stand-in when the program ends.
set -e
cd "$(dirname "$0")/.."
dotnet build -v q src/ColorProWheel.csproj
source stubs/env.sh
trap 'kill $update_server' EXIT
mono src/bin/Debug/net48/ColorProWheel.exe
