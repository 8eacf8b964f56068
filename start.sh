#!/usr/bin/env bash
# Builds and starts the program under Mono (MONO_IOMAP=all) together with the sensor stand-in of
# stubs/; the settings point the COM port at the stand-in's pseudo-terminal.
set -e
cd "$(dirname "$0")"
dotnet build src/Einzelblattmessung.csproj -v q -nologo
dotnet build stubs/Sensor/Sensor.csproj -v q -nologo
gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
bin=src/bin/Debug/net48
mono stubs/Sensor/bin/Debug/net48/Sensor.exe sensor.txt > $bin/sensor.out &
trap "kill $!" EXIT
sleep 2
pty=$(awk '/Seriell/ {print $2}' $bin/sensor.out)
if [ -f $bin/einstellungen.xml ]; then
  sed -i "s#<com>.*</com>#<com>$pty</com>#" $bin/einstellungen.xml
else
  printf '<?xml version="1.0"?>\n<Globals>\n  <com>%s</com>\n</Globals>\n' "$pty" > $bin/einstellungen.xml
fi
MONO_IOMAP=all LD_PRELOAD=$PWD/stubs/ptyioctl.so mono $bin/Einzelblattmessung.exe
