#!/usr/bin/env python3
# Stand-in for the car's engine control unit on its K-line diagnostic link (the device the
# scanner's OBDLinker talks to). It serves a table of values read from a data file.
# Usage: ecu.py <serial line, e.g. a pty> <table file> [--noise N]
# Frames are [B0][LEN][payload][CS]: LEN counts the whole frame, CS makes the frame sum 0 mod 256.
# Like the real K-line, every frame sent to it comes back as an echo before the reply.
#   read   20 05 OO CC CS  ->  00 CC+3 table[OO..OO+CC-1] CS
#   clear  21 04 03 D8     ->  01 03 FC, and the error bytes 0x40..0x5F become 0
# --noise N: every N-th reply is preceded by a frame header with a length under 3 and goes out
# with a wrong checksum, as a noisy line would deliver it.
import os, sys, termios, tty

def load(path):
    table = bytearray(256)
    for line in open(path):
        line = line.split('#')[0].split()
        if line:
            off = int(line[0].rstrip(':'), 16)
            for i, b in enumerate(line[1:]):
                table[off + i] = int(b, 16)
    return table

def frame(body):
    return bytes(body) + bytes([-sum(body) & 0xFF])

def main():
    fd = os.open(sys.argv[1], os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd, termios.TCSANOW)  # keeps requests sent before the stand-in started
    table = load(sys.argv[2])
    noise = int(sys.argv[4]) if len(sys.argv) > 4 and sys.argv[3] == '--noise' else 0
    buf, count = bytearray(), 0
    while True:
        buf += os.read(fd, 256)
        while len(buf) >= 2:
            if buf[1] < 3:
                del buf[0]
                continue
            if len(buf) < buf[1]:
                break
            req = bytes(buf[:buf[1]])
            del buf[:buf[1]]
            os.write(fd, req)
            if sum(req) & 0xFF:
                continue
            if req[0] == 0x20 and len(req) == 5:
                off, cnt = req[2], req[3]
                reply = frame([0x00, cnt + 3] + list((table + bytes(256))[off:off + cnt]))
            elif req == bytes([0x21, 0x04, 0x03, 0xD8]):
                table[0x40:0x60] = bytes(32)
                reply = frame([0x01, 0x03])
            else:
                continue
            count += 1
            if noise and count % noise == 0:
                reply = b'\x00\x02' + reply[:-1] + bytes([reply[-1] ^ 0xFF])
            os.write(fd, reply)

main()
