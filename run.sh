#!/bin/bash
# Start command: builds if needed, brings up the database and the server stand-in, runs the report client
# (under xvfb-run when there is no display) and stops the services when it exits.
cd "$(dirname "$0")"
EXE=src/bin/Debug/net48/Core.TelreNex.Client.ZLGL.Report.exe
if [ ! -f $EXE ] || [ ! -f stubs/Server/bin/Debug/net48/ZLGL.Server.exe ]; then
    dotnet build ZLGL.sln -v q || exit 1
fi
stubs/start-services.sh start || exit 1
trap 'stubs/start-services.sh stop' EXIT
export PATH="$PWD/stubs/bin:$PATH" LANG=zh_CN.UTF-8 MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
    xvfb-run -a mono $EXE
else
    mono $EXE
fi
