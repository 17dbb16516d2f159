#!/usr/bin/env bash
# Builds the service and the stand-in for the internal services (stubs/InternalServices), then serves
# the service at http://127.0.0.1:8090/MobileService.svc through nginx and fastcgi-mono-server4
# until stopped; stops what it started when it ends.
set -e
cd "$(dirname "$0")"
dotnet build stubs/InternalServices -nologo -v q  # builds src too
mkdir -p .run
trap 'kill $(jobs -p) 2>/dev/null; wait' EXIT
mono stubs/InternalServices/bin/InternalServices.exe &
fastcgi-mono-server4 /applications=/:"$PWD/src/" /socket=tcp:127.0.0.1:9090 &
nginx -p "$PWD/" -c nginx.conf -e .run/nginx-error.log &
wait -n
