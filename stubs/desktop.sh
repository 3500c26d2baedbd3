#!/usr/bin/env bash
# Stand-in desktop: not Windows. An Xvfb holds an Xephyr with two displays side by side
# (800x600 at 0,0 and 640x480 at 800,0, joined by Xinerama) and Debian's trayer as the system
# tray; the given command runs there with DISPLAY set, and with fonts.conf beside this file as its
# fontconfig file (the Windows UI font), and the servers stop when it ends.
# Usage: stubs/desktop.sh COMMAND [ARGS...]
set -u

free_display() {
    local n=$1
    while [ -e "/tmp/.X$n-lock" ] || [ -e "/tmp/.X11-unix/X$n" ]; do n=$((n + 1)); done
    echo "$n"
}

wait_display() {
    for _ in $(seq 100); do
        [ -e "/tmp/.X11-unix/X$1" ] && return 0
        sleep 0.1
    done
    echo "desktop.sh: display :$1 did not start" >&2
    return 1
}

outer=$(free_display 60)
Xvfb ":$outer" -screen 0 1600x1200x24 -nolisten tcp >/dev/null 2>&1 &
pids=$!
trap 'kill $pids 2>/dev/null' EXIT
wait_display "$outer" || exit 1

inner=$(free_display $((outer + 1)))
DISPLAY=":$outer" Xephyr ":$inner" -screen 800x600 -screen 640x480 +xinerama -nolisten tcp >/dev/null 2>&1 &
pids="$! $pids"
wait_display "$inner" || exit 1

export DISPLAY=":$inner"
export FONTCONFIG_FILE="$(cd "$(dirname "$0")" && pwd)/fonts.conf"
echo "desktop.sh: stand-in desktop on DISPLAY=$DISPLAY" >&2
trayer --edge bottom --align left --widthtype request --height 24 --SetDockType false --SetPartialStrut false >/dev/null 2>&1 &
pids="$! $pids"
sleep 1

"$@"
