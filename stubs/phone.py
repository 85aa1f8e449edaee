# Stand-in for the phone running the book reader: the peer of Selrotec (src/JalriLia/SocketPC.cs).
# It waits for the PC's UDP presence broadcast (port 1214), connects to the PC on TCP 52525
# (always on this machine: --host defaults to 127.0.0.1), sends its book list, receives books
# into FOLDER and deletes them on request. PC -> phone: UTF-16-LE text with the prefix "鼶鲥";
# phone -> PC: UTF-8 text.  Usage: python3 stubs/phone.py FOLDER [--host 127.0.0.1]
import argparse, os, re, select, socket, time

PREFIX = "鼶鲥".encode("utf-16-le")
TXT_MARK, EPUB_MARK = "蛗".encode("utf-16-le"), "枫".encode("utf-16-le")
EXTS = (".txt", ".epub")


def log(*a):
    print(*a, flush=True)


def books(folder):  # book names as listed: file names without extension
    return sorted({os.path.splitext(f)[0] for f in os.listdir(folder) if f.lower().endswith(EXTS)})


def book_files(folder, name):
    return [f for f in os.listdir(folder) if f.lower().endswith(EXTS) and os.path.splitext(f)[0] == name]


def recv_more(sock, timeout):
    """Bytes that arrive within timeout (b"" if none); EOFError when the PC has closed."""
    data = sock.recv(65536) if select.select([sock], [], [], timeout)[0] else None
    if data == b"":
        raise EOFError
    return data or b""


def find_prefix(buf, start=0):  # the prefix at a UTF-16 code unit boundary, or -1
    i = buf.find(PREFIX, start)
    while i >= 0 and i % 2:
        i = buf.find(PREFIX, i + 1)
    return i


def next_message(sock, buf):
    """TCP has no framing: a message is the prefix, then text up to the next prefix or a 0.3 s
    pause in the data. Returns (text, remaining bytes)."""
    while True:
        start = find_prefix(buf)
        if start > 0:
            log("skipped bytes", buf[:start].hex())
            buf, start = buf[start:], 0
        if start == 0 and find_prefix(buf, 4) > 0:
            nxt = find_prefix(buf, 4)
            return buf[4:nxt].decode("utf-16-le", "replace"), buf[nxt:]
        more = recv_more(sock, 0.3)
        buf += more
        if not more and start == 0:
            end = len(buf) // 2 * 2
            return buf[4:end].decode("utf-16-le", "replace"), buf[end:]


def receive_book(sock, buf, folder, name, length):
    """Reads the frame (4 marker bytes, the body, 4 marker bytes) and stores the book."""
    while len(buf) < length + 8:
        more = recv_more(sock, 60)
        if not more:
            raise EOFError("timed out waiting for the body of " + name)
        buf += more
    head, body, tail, rest = buf[:4], buf[4:length + 4], buf[length + 4:length + 8], buf[length + 8:]
    if tail != head[2:] + head[:2]:
        log("warning: trailer", tail.hex(), "does not mirror header", head.hex())
    if head[:2] == TXT_MARK:  # UTF-16-LE text, kept as UTF-8
        path, data = name + ".txt", body.decode("utf-16-le", "replace").lstrip("\ufeff").encode("utf-8")
    elif head[:2] == EPUB_MARK:  # kept as is
        path, data = name + ".epub", body
    else:
        log("unknown marker", head.hex(), "- not stored")
        return rest
    with open(os.path.join(folder, path), "wb") as f:
        f.write(data)
    log("stored", os.path.join(folder, path), "(%d body bytes)" % length)
    return rest


def delete(folder, x):
    """x is a name from the list or the PC's path of a book it sent; returns the files removed."""
    base = re.split(r"[\\/]", x)[-1]
    name = base if book_files(folder, base) else os.path.splitext(base)[0]
    removed = book_files(folder, name) if name else []
    for f in removed:
        os.remove(os.path.join(folder, f))
    return removed


def main():
    ap = argparse.ArgumentParser(description="Stand-in for Selrotec's phone")
    ap.add_argument("folder")
    ap.add_argument("--host", default="127.0.0.1")
    args = ap.parse_args()
    os.makedirs(args.folder, exist_ok=True)

    with socket.socket(socket.AF_INET, socket.SOCK_DGRAM) as udp:
        udp.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
        udp.bind(("0.0.0.0", 1214))
        log("waiting for the PC's broadcast on UDP 1214")
        data, sender = udp.recvfrom(4096)
    log("broadcast from %s: host name %r" % (sender[0], data.decode("utf-16-le", "replace")))
    for attempt in range(10):  # the PC starts broadcasting just before it listens
        try:
            sock = socket.create_connection((args.host, 52525), timeout=5)
            break
        except OSError as e:
            log("connect to %s:52525 failed (%s), retrying" % (args.host, e))
            time.sleep(0.5)
    else:
        raise SystemExit("could not connect to %s:52525" % args.host)
    log("connected to %s:52525" % args.host)
    last = [0.0]

    def reply(text):  # the PC reads every 500 ms and acts on one reply per read: keep them apart
        time.sleep(max(0.0, last[0] + 0.6 - time.monotonic()))
        sock.sendall(text.encode("utf-8"))
        last[0] = time.monotonic()
        log("sent", repr(text))

    buf = b""
    try:
        while True:
            msg, buf = next_message(sock, buf)
            log("received", repr(msg))
            announce = re.fullmatch(r"(.*)/(\d+)", msg, re.S)
            if msg == "连接成功":
                reply("?" + "?".join(books(args.folder)))
            elif msg.startswith("删除文件"):
                x = msg[len("删除文件"):]
                x = x[1:] if x.startswith("\\") else x
                log("deleted", delete(args.folder, x) or "nothing")
                reply("删除成功" + x)  # the PC drops the first 4 chars and removes tile x
            elif "断开连接" in msg:
                break
            elif announce:  # name/length
                name = re.split(r"[\\/]", announce.group(1))[-1]  # stay inside FOLDER
                if book_files(args.folder, name):
                    reply(name + "已经存在,不能发送")
                else:
                    reply("能够发送")
                    buf = receive_book(sock, buf, args.folder, name, int(announce.group(2)))
                    reply("发送完毕")
            else:
                log("ignored", repr(msg))
    except (EOFError, OSError) as e:
        log("connection closed", e or "")
    except KeyboardInterrupt:  # Ctrl+C: say goodbye as a phone does when its reader quits
        sock.sendall("断开连接".encode("utf-8"))
        log("sent", repr("断开连接"))
    sock.close()
    log("exit")


if __name__ == "__main__":
    main()
