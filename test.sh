#!/bin/bash
set -ex
trap 'kill $!' EXIT
rm -rf bin
dotnet build src -o bin
DISPLAY= stubs/run || :
grep '異常:System\.' bin/Error.log
grep '^http://localhost/service.aspx?ver=1.0&mes=System\.' bin/opened.txt
stubs/run &
timeout 30 xdotool search --sync --pid $!
timeout 30 stubs/run | grep "ShowWindowAsync 1"
