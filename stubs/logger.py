#!/usr/bin/env python3
# Stand-in for the serial-attached telemetry data logger.
# Serves ComManager over a pseudo-terminal linked to /dev/ttyUSB9 (or argv[1]).
# 't' -> 'G'; ESC[A/B/C/D -> one menu screen ending in NUL; ESC[NUL is ignored.
import os, sys, tty, time, signal, errno

link = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB9"
items = ["Einstellungen", "Telemetrie", "Speicherkarte", "Info"]

def bye(*_):
    raise SystemExit(0)

def screen(sel, note):
    out = "\x1b[2J\x1b[f} Logger-Menue }\r\n"
    for i, name in enumerate(items):
        out += "\x1b[1m~ %s\x1b[0m\r\n" % name if i == sel else "  %s\r\n" % name
    out += "[ Temp 23`C\r\n" + (note + "\r\n" if note else "")
    return out.encode("utf-8") + b"\x00"

master, slave = os.openpty()
tty.setraw(slave)  # keep slave open too, so the master never sees a hangup
if os.path.islink(link) or os.path.exists(link):
    os.remove(link)
os.symlink(os.ttyname(slave), link)
signal.signal(signal.SIGTERM, bye)
signal.signal(signal.SIGINT, bye)
print(link, "->", os.ttyname(slave), flush=True)
sel, buf = 0, b""
try:
    while True:
        try:
            buf += os.read(master, 256)
        except OSError as e:
            if e.errno != errno.EIO:
                raise
            time.sleep(0.1)  # no slave open: wait for the program to reopen
            continue
        while buf:
            if buf[:1] == b"t":
                os.write(master, b"G"); buf = buf[1:]
            elif buf[:1] == b"\x1b":
                if len(buf) < 3:
                    break  # wait for the rest of the sequence
                if buf[1:2] != b"[":
                    buf = buf[1:]; continue  # lone ESC: drop it
                k, buf = buf[2:3], buf[3:]
                if k == b"\x00" or k not in b"ABCD":
                    continue  # ESC [ NUL after each frame: skip silently
                k = k.decode()
                print("key", k, flush=True)
                note = ""
                if k == "A": sel = (sel - 1) % len(items)
                if k == "B": sel = (sel + 1) % len(items)
                if k == "C": note = "Eintrag " + items[sel] + " gewaehlt"
                if k == "D": note = "Eintrag " + items[sel] + " verlassen"
                os.write(master, screen(sel, note))
            else:
                buf = buf[1:]  # ignore anything else
finally:
    if os.path.islink(link):
        os.remove(link)
