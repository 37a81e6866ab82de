#!/bin/sh
# Starts photostand with the stand-ins of stubs/: ./start.sh PICTURES_FOLDER [PORT]
# The picture service on 127.0.0.1:PORT (default 8731) is the program's HTTP proxy; it stops with the program.
set -e
cd "$(dirname "$0")"
stubs/desktop/setup.sh
python3 stubs/picture-service/server.py "$1" "${2:-8731}" &
service=$!
trap 'kill $service' EXIT
sleep 1
LD_LIBRARY_PATH="$PWD/stubs/desktop${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}" http_proxy="http://127.0.0.1:${2:-8731}/" \
	mono src/bin/Debug/net48/photostand.exe
