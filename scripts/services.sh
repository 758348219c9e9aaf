#!/bin/bash
# Starts the hosts that the program and its tests need, each only when it is not running yet:
# an X display (Xvfb), pcscd with the virtual readers of vsmartcard-vpcd, and cupsd with the
# cups-pdf queue "PDF" as the default printer. Source it (". scripts/services.sh"), so that
# DISPLAY stays set for what runs next.
# A display counts as running while the process in its lock file lives; a stopped machine can
# leave the lock and the socket behind, and those are removed before Xvfb starts again.
export DISPLAY="${DISPLAY:-:99}"
if ! kill -0 "$(tr -d ' ' < "/tmp/.X${DISPLAY#:}-lock" 2>/dev/null)" 2>/dev/null; then
    rm -f "/tmp/.X${DISPLAY#:}-lock" "/tmp/.X11-unix/X${DISPLAY#:}"
    Xvfb "$DISPLAY" -screen 0 1280x1024x24 >/dev/null 2>&1 &
fi
if ! pgrep -x pcscd >/dev/null; then
    mkdir -p /run/pcscd && rm -f /run/pcscd/pcscd.comm && pcscd
fi
if ! pgrep -x cupsd >/dev/null; then
    mkdir -p /run/cups && cupsd
fi
for i in $(seq 1 50); do
    [ -e "/tmp/.X11-unix/X${DISPLAY#:}" ] && [ -S /run/pcscd/pcscd.comm ] && lpstat -r 2>/dev/null | grep -q "is running" && break
    sleep 0.2
done
if ! lpstat -p PDF >/dev/null 2>&1; then
    lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
fi
lpadmin -d PDF
