#!/usr/bin/env bash
# Builds everything, brings up the virtual serial line of stubs/ as /dev/ttyUSB0 and then starts the
# program with the module stand-in on the line's other end (./run.sh), or runs the tests, which
# play the module's end themselves (./run.sh test). Stops the line when it is done.
set -e
cd "$(dirname "$0")"
dotnet build UART.slnx -nologo -v q
mkdir -p stubs/bin
gcc -shared -fPIC -o stubs/bin/ptyioctl.so stubs/ptyioctl.c -ldl
if [ "$1" = test ]; then
    end=pty,link=/tmp/uart-module,raw,echo=0
else
    end="EXEC:mono stubs/Module/bin/Debug/net48/Module.exe"
fi
rm -f /dev/ttyUSB0
socat pty,link=/dev/ttyUSB0,raw,echo=0 "$end" &
line=$!
trap 'kill $line 2>/dev/null' EXIT
while [ ! -e /dev/ttyUSB0 ]; do sleep 0.1; done
export LD_PRELOAD=$PWD/stubs/bin/ptyioctl.so
display() {
    if [ -n "$DISPLAY" ]; then "$@"; else xvfb-run -a -s "-screen 0 1280x800x24" "$@"; fi
}
if [ "$1" = test ]; then
    runner=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
    display timeout 1200 mono "$runner" tests/bin/Debug/net48/UART.Tests.dll -parallel none "${@:2}"
else
    display mono stubs/Launcher/bin/Debug/net48/Launcher.exe
fi
