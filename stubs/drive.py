# Stand-in for the servo drive on the serial port: the peer of Simulator (src/Simulator/MForm*.cs,
# paramSetForm.cs). It holds 128 16-bit registers and speaks 4-byte frames on stdin/stdout, so that
# socat can put it at the far end of a pseudo-terminal:
#   socat PTY,link=/tmp/ttyDrive,raw,echo=0 EXEC:"python3 stubs/drive.py"   (or: bash stubs/drive.sh)
# Write frame [id, high, low, checksum] (checksum = low byte of the sum of the first three bytes):
#   stores high*256+low in register id, answers [id, id]; a bad checksum (or id >= 128) is answered
#   [id+128, id+128] (mod 256) and stores nothing.
# Register 73 is the read request ([73, 0, 20, cs]): answered [73, 73] and 44 records
#   [id, high, low, checksum] in the record order MForm.DataShowParam reads (RECORDS below).
# Every frame handled is logged to stderr.
import os, select, sys

# RECORDS[k] = register carried by record k. DataShowParam picks the field by each record's id and
# takes the value from a fixed record position; those positions are:
#  0:54  1:2  4:6  6:8  7:9  8:10  13:22  14:23  16:26  17:27  18:28  19:29  20:32  21:33  22:34
#  23:44  24:48  25:49  26:64  27:65  28:66  29:81  30:50  31:51  32:52  33:41  34:42  35:43
#  36:11  37:12  38:13  39:46  40:35  41:36  42:37  43:38
# Positions 2, 3, 5, 9-12 and 15 are not read; they carry registers DataShowParam ignores
# (3, 5, 7, 14, 15, 16, 17, 25; never 18, which would skip the progress step).
RECORDS = [54, 2, 3, 5, 6, 7, 8, 9, 10, 14, 15, 16, 17, 22, 23, 25, 26, 27, 28, 29, 32, 33, 34,
           44, 48, 49, 64, 65, 66, 81, 50, 51, 52, 41, 42, 43, 11, 12, 13, 46, 35, 36, 37, 38]
READ_REQUEST = 73

regs = [0] * 128
regs[32] = 2500   # encoder resolution: the PC divides by it (offset = r33 * r34 * 90 / r32)
regs[2] = 0xD0    # control mode: position debug mode, PC digital input


def log(*a):
    print("drive:", *a, file=sys.stderr, flush=True)


def checksum(b):
    return sum(b) & 0xFF


def record(reg):
    b = [reg, regs[reg] >> 8, regs[reg] & 0xFF]
    return bytes(b + [checksum(b)])


def handle(frame):
    rid, hi, lo, cs = frame
    value = hi * 256 + lo
    if cs != checksum(frame[:3]) or rid >= 128:
        log("frame %s: bad checksum or register, error reply" % frame.hex(" "))
        return bytes([(rid + 128) & 0xFF] * 2)
    regs[rid] = value
    if rid == READ_REQUEST:
        log("read request (register 73 = %d): sending %d records" % (value, len(RECORDS)))
        return bytes([rid, rid]) + b"".join(record(r) for r in RECORDS)
    log("write register %d = %d (0x%04X)" % (rid, value, value))
    return bytes([rid, rid])


def main():
    assert len(RECORDS) == 44 and 18 not in RECORDS
    log("ready, %d registers" % len(regs))
    buf = b""
    while True:
        # a partial frame left alone for 0.5 s is dropped, so the stream can resynchronise
        if buf and not select.select([0], [], [], 0.5)[0]:
            log("dropped incomplete frame %s" % buf.hex(" "))
            buf = b""
            continue
        data = os.read(0, 256)
        if not data:
            log("input closed, exit")
            return
        buf += data
        while len(buf) >= 4:
            reply = handle(buf[:4])
            buf = buf[4:]
            os.write(1, reply)  # the whole reply in one write: the PC samples BytesToRead once


if __name__ == "__main__":
    main()
