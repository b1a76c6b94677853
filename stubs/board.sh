#!/bin/bash
# Launcher for the board stand-in: builds it and the ioctl shim, starts Board.exe with the options
# given before "--", and runs the command after "--" in a private mount namespace in which the
# stand-in's pseudo-terminal is bind-mounted over every serial port the machine has, with the shim
# preloaded. Stops the stand-in when the command ends and exits with the command's status.
# Usage: stubs/board.sh [--board DC1812A-B] [--unpowered] [--voltage HEX] ... -- COMMAND...
set -e
here="$(cd "$(dirname "$0")" && pwd)"
options=()
while [ $# -gt 0 ] && [ "$1" != "--" ]; do options+=("$1"); shift; done
[ "$1" = "--" ] && shift
[ $# -gt 0 ] || { echo "usage: $0 [board options] -- command..." >&2; exit 2; }

ports=()
for p in /dev/ttyS* /dev/ttyUSB* /dev/ttyACM*; do [ -e "$p" ] && ports+=("$p"); done
[ ${#ports[@]} -gt 0 ] || { echo "$0: this machine has no /dev/ttyS*, /dev/ttyUSB* or /dev/ttyACM* to mount the board over" >&2; exit 1; }

work="$here/obj/board"
mkdir -p "$work"
cc -shared -fPIC -O2 -o "$work/ptyioctl.so" "$here/ptyioctl.c" -ldl
dotnet build -nologo -v q "$here/Board/Board.csproj" -o "$work/bin" >/dev/null

rm -f "$work/pty"
mono "$work/bin/Board.exe" "${options[@]}" > "$work/pty" &
board=$!
trap 'kill $board 2>/dev/null' EXIT
for i in $(seq 100); do [ -s "$work/pty" ] && break; kill -0 $board; sleep 0.1; done
pty="$(head -1 "$work/pty")"
[ -n "$pty" ] || { echo "$0: the board stand-in gave no pseudo-terminal" >&2; exit 1; }

status=0
PORTS="${ports[*]}" SHIM="$work/ptyioctl.so" unshare -m --propagation private bash -c '
  pty="$1"; shift
  for p in $PORTS; do mount --bind "$pty" "$p"; done
  LD_PRELOAD="$SHIM" exec "$@"' board "$pty" "$@" || status=$?
exit $status
