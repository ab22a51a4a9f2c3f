#!/bin/bash
# Builds the application and the provisioning stand-in, then serves both on http://127.0.0.1:8080/
# through fastcgi-mono-server4 behind nginx (the stand-in for IIS). Stops both on Ctrl+C.
set -e
cd "$(dirname "$0")/.."
root=$(pwd)
dotnet build -nologo -v q src/WindowsBasedHostingWebClient.csproj
dotnet build -nologo -v q stubs/ProvisioningStub.csproj
mkdir -p stubs/run/logs stubs/run/temp
trap 'kill $(jobs -p) 2>/dev/null' EXIT
fastcgi-mono-server4 /applications=/:$root/src,/MPSWS:$root/stubs/MPSWS /socket=tcp:127.0.0.1:9123 > stubs/run/logs/mono.log 2>&1 &
nginx -p $root/stubs/run -c $root/stubs/nginx.conf &
echo "Open http://127.0.0.1:8080/"
wait
