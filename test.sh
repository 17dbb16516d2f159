#!/usr/bin/env bash
# Builds the tests, starts the service with run.sh, waits until it answers through the stand-in for
# the internal services, runs the tests in tests/, stops the service and exits with the tests' status.
cd "$(dirname "$0")"
dotnet build tests -nologo -v q || exit 1
./run.sh &
trap 'kill %1; wait' EXIT
for i in $(seq 120); do
    [ "$(curl -s http://127.0.0.1:8090/MobileService.svc/system/TestMethodDirect/ready)" = '"ready"' ] && break
    sleep 1
done
dotnet test tests --no-build -nologo
