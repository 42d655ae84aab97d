#!/bin/sh
# Starts the program as a user would: builds it and the replacement server (stubs/Server), starts the server on
# this machine (its store gets the sample template when it is empty), then the program under Mono, under Xvfb
# when there is no display. The server stops when the program ends. Server data: $AMS_SERVER_DATA or bin/server-data.
cd "$(dirname "$0")"; export LANG=C.UTF-8 MONO_IOMAP=all
dotnet build AMS.csproj -nologo -v q || exit 1
dotnet build stubs/Server/Server.csproj -nologo -v q || exit 1
APP=bin/Debug/net48; SERVER=stubs/Server/bin/Debug/net48/Server.exe; DATA=${AMS_SERVER_DATA:-bin/server-data}
[ -f "$DATA/state.xml" ] || mono $SERVER add-template stubs/Server/sample --data "$DATA" || exit 1
mono $SERVER start --data "$DATA" --messages $APP/Message.xml > "$DATA/server.log" 2>&1 & server=$!
trap 'kill $server' EXIT
for i in $(seq 50); do grep -q Serving "$DATA/server.log" && break; sleep 0.2; done
cat "$DATA/server.log"
if [ -n "$DISPLAY" ]; then mono $APP/AMS.exe; else xvfb-run -a -s "-screen 0 1280x1024x24" mono $APP/AMS.exe; fi
