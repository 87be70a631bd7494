#!/bin/sh
# Starts the terminal program (012_Pue7) as its users start it, under Mono and Xvfb, on the
# weighing module stand-in (weighing-module.c), the serial printer stand-in on COM1
# (stubs/SerialPrinter), the coredll stand-in (stubs/coredll) and the shell stand-in
# (stubs/Shell), which activates the windows as the device's shell does.
#
# Usage: stubs/WeighingModule/start-terminal.sh [path/to/Pue7.exe [arguments...]]
#   without an exe it builds 012 (dotnet build 012_Pue7/Pue7.csproj) and starts
#   012_Pue7/bin/Debug/net48/Pue7.exe
# The terminal's working folder is the exe's folder; COM2 there links to the module's pty.
# Set the load: echo "mass 1.234 stable" > "$MODULE_INPUT" (default: WeighingModule.in in the
# working folder; "mass <value> [stable|unstable] [platform]", "inputs <n>", "name HY" for an HY module).
# The module keeps its parameters and FRAM in WeighingModule.fram in the working folder.
# What is printed on COM1 (printer 1 by default) is appended to COM1.txt in the working folder.
set -e
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$here/../.." && pwd)
if [ $# -gt 0 ]; then
  exe=$1; shift
else
  exe=$root/012_Pue7/bin/Debug/net48/Pue7.exe
  dotnet build "$root/012_Pue7/Pue7.csproj" -nologo -v q
fi
[ -f "$exe" ] || { echo "start-terminal: no $exe (dotnet build 012_Pue7/Pue7.csproj)" >&2; exit 1; }
workdir=$(cd "$(dirname "$exe")" && pwd)

make -s -C "$here"
make -s -C "$root/stubs/coredll"
make -s -C "$root/stubs/SerialPrinter"
make -s -C "$root/stubs/Shell"

# The code keeps its files under \Hard Disk\, which MONO_IOMAP=all maps to /Hard Disk/.
mkdir -p "/Hard Disk" || { echo "start-terminal: cannot create /Hard Disk (run as a user who can)" >&2; exit 1; }

input=${MODULE_INPUT:-$workdir/WeighingModule.in}
[ -f "$input" ] || echo "mass 0 stable" > "$input"
rm -f "$workdir/COM2" "$workdir/COM1"
"$here/weighing-module" -d "$workdir" -i "$input" -f "$workdir/WeighingModule.fram" < /dev/null &
module=$!
"$root/stubs/SerialPrinter/serial-printer" -d "$workdir" < /dev/null &
printer=$!
trap 'kill $module $printer 2>/dev/null' EXIT
trap 'exit 130' INT TERM
i=0
while { [ ! -L "$workdir/COM2" ] || [ ! -L "$workdir/COM1" ]; } && [ $i -lt 50 ]; do sleep 0.1; i=$((i + 1)); done

cd "$workdir"
export MONO_IOMAP=all
# Mono's X input method crashes (SIGSEGV in Xutf8LookupString) on some keys under Xvfb.
export MONO_WINFORMS_XIM_STYLE=disabled
export LD_LIBRARY_PATH="$root/stubs/coredll${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
# The preload goes to mono only: it answers the modem-line ioctls that Mono's SerialPort.Open
# makes on COM2, which a pty refuses. The shell stand-in runs on the same display.
export PTYMODEM="$here/libptymodem.so"
xvfb-run -a -s "-screen 0 800x600x24" sh -c '"$0" & LD_PRELOAD="$PTYMODEM" exec mono "$@"' "$root/stubs/Shell/shell" "$exe" "$@"
