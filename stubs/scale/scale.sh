#!/usr/bin/env bash
# The scale stand-in: this machine has no scale.
#   scale.sh line                 a virtual serial line, a socat pty pair: the program opens
#                                 /tmp/scale/ttyScale (the ComPort setting), the feeder writes to
#                                 /tmp/scale/ttyFeed. Runs until killed.
#   scale.sh feed WEIGHT [SERIAL] writes WEIGHT (kg) five times a second in the frames of the scale
#                                 setting SERIAL: "0NNN\r" for Delta (0 to 999 kg), "0NNNNN kg\r\n"
#                                 for SL160244 (0 to 99999 kg). Runs until killed.
#   scale.sh preload              builds libptyserial.so, which lets Mono open the pty (ptyserial.c).
set -e
here=$(cd "$(dirname "$0")" && pwd)
case "$1" in
    line)
        mkdir -p /tmp/scale
        rm -f /tmp/scale/ttyScale /tmp/scale/ttyFeed
        exec socat </dev/null >/dev/null 2>&1 pty,raw,echo=0,link=/tmp/scale/ttyScale pty,raw,echo=0,link=/tmp/scale/ttyFeed ;;
    feed)
        case "${3:-Delta}" in
            Delta) frame='0%03d\r' ;;
            SL160244) frame='0%05d kg\r\n' ;;
            *) echo "unknown scale setting: $3" >&2; exit 1 ;;
        esac
        exec </dev/null >/dev/null 2>&1
        # One feeder at a time: a new weight replaces the running feeder.
        [ -f /tmp/scale/feed.pid ] && kill "$(cat /tmp/scale/feed.pid)" 2>/dev/null || true
        echo $$ > /tmp/scale/feed.pid
        while true; do printf "$frame" "$2" > /tmp/scale/ttyFeed; sleep 0.2; done ;;
    preload)
        gcc -shared -fPIC -o "$here/libptyserial.so" "$here/ptyserial.c" -ldl ;;
    *)
        echo "usage: scale.sh line | feed WEIGHT [Delta|SL160244] | preload" >&2; exit 2 ;;
esac
