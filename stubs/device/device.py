#!/usr/bin/env python3
"""Stand-in for the OBD tracker on the serial line (a device is not rebuilt here).

Opens a pseudo-terminal, links it as COM3 in the folder it is given, registers COM3 under
HKLM\\Hardware\\DeviceMap\\SerialComm in the Mono registry folder it is given, and answers the
program's frames. Each frame it receives or sends, and any other bytes, go to device.log in that
folder, in hex. The values that only a device has come from device.json beside this file. A
firmware upgrade's image is kept as upgrade.bin in that folder.

Frames: "4040", total length (2 bytes, low byte first), a 21-byte header, the command (2 bytes),
the data, a CRC-16/X25 of all before it (low byte first), "0d0a".
"""
import argparse, json, os, pty, select, signal, sys, time, tty

HEADER = bytes([1]) + bytes(20)


def crc16_x25(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0x8408 if crc & 1 else crc >> 1
    return crc ^ 0xFFFF


def frame(cmd, data):
    body = b"\x40\x40" + (len(data) + 31).to_bytes(2, "little") + HEADER + bytes.fromhex(cmd) + data
    return body + crc16_x25(body).to_bytes(2, "little") + b"\r\n"


def own_values(path):
    """The device's own items, by type as the frames carry it ("0122" is the software version)."""
    with open(path) as f:
        v = json.load(f)
    return {
        "0122": v["software"].encode(), "0222": v["hardware"].encode(), "0120": v["vin"].encode(),
        "0123": bytes.fromhex("".join(v["faults"])), "0124": bytes.fromhex("".join(v["conditions"])),
    }


class Device:
    def __init__(self, own, status, log, folder, refuse=None, silent=None):
        self.own, self.settings, self.status, self.log = own, {}, status, log
        self.image_path, self.refuse, self.silent = os.path.join(folder, "upgrade.bin"), refuse, silent
        self.crcs, self.packets = [], {}

    def write_log(self, what, data):
        self.log.write("%s %s %s\n" % (time.strftime("%H:%M:%S"), what, data.hex()))
        self.log.flush()

    def answer(self, cmd, data):
        seq = data[:2]
        if cmd == "2001":
            items, pos = {}, 3
            for _ in range(data[2]):
                size = int.from_bytes(data[pos + 2:pos + 4], "little")
                items[data[pos:pos + 2].hex()] = data[pos + 4:pos + 4 + size]
                pos += 4 + size
            if self.status == 0:
                self.settings.update(items)
            return frame("a001", seq + bytes([self.status]))
        if cmd == "2002":
            types = [data[3 + 2 * i:5 + 2 * i].hex() for i in range(data[2])]
            values = dict(self.own, **self.settings)
            failed = [t for t in types if t not in values]
            found = [t for t in types if t in values]
            reply = seq + b"\x01\x00" + bytes([len(failed)]) + bytes.fromhex("".join(failed)) + bytes([len(found)])
            for t in found:
                reply += bytes.fromhex(t) + len(values[t]).to_bytes(2, "little") + values[t]
            return frame("a002", reply)
        if cmd == "3002":
            self.own["0123"] = b""
            return frame("b002", seq + b"\x01")
        if cmd == "3003":
            self.settings.clear()
            return frame("b003", seq + b"\x01")
        if cmd == "5001":
            # total packets (2 bytes), CRC blocks (2 bytes), then one CRC-16/X25 per 32768-byte block
            count = int.from_bytes(data[22:24], "little")
            self.crcs = [data[24 + 2 * i:26 + 2 * i] for i in range(count)]
            self.packets = {}
            return frame("d001", data[:4] + bytes(16) + b"\x01")
        if cmd == "5002":
            number = int.from_bytes(data[5:7], "little")
            if self.silent is not None and number >= self.silent:
                return None
            if number == self.refuse:
                self.refuse = None
                return frame("d002", data[:4] + b"\x00" + data[5:7])
            self.packets[number] = data[9:9 + int.from_bytes(data[7:9], "little")]
            ack = frame("d002", data[:4] + b"\x01" + data[5:7])
            if data[4] != 1:
                return ack
            self.send(ack)
            image = b"".join(self.packets.get(i, b"") for i in range(number + 1))
            with open(self.image_path, "wb") as f:
                f.write(image)
            blocks = [image[i:i + 32768] for i in range(0, len(image), 32768)]
            good = [crc16_x25(b).to_bytes(2, "little") for b in blocks] == self.crcs
            return frame("d001", data[:4] + bytes(16) + (b"\x02" if good else b"\x03"))
        return None

    def send(self, reply):
        os.write(self.fd, reply)
        self.write_log("->", reply)

    def take(self, buf):
        """Handles the whole frames at the front of buf; returns what is left to wait for."""
        while buf:
            start = buf.find(b"\x40\x40")
            if start != 0:
                keep = start if start > 0 else (len(buf) - 1 if buf.endswith(b"\x40") else len(buf))
                if keep:
                    self.write_log("<- (not a frame)", buf[:keep])
                buf = buf[keep:]
                if start < 0:
                    return buf
                continue
            if len(buf) < 4:
                return buf
            size = int.from_bytes(buf[2:4], "little")
            if size < 31 or size >= 2048:
                self.write_log("<- (not a frame)", buf[:2])
                buf = buf[2:]
                continue
            if len(buf) < size:
                return buf
            one, buf = buf[:size], buf[size:]
            if one[-2:] != b"\r\n" or crc16_x25(one[:-4]) != int.from_bytes(one[-4:-2], "little"):
                self.write_log("<- (bad frame)", one)
                continue
            self.write_log("<-", one)
            reply = self.answer(one[25:27].hex(), one[27:-4])
            if reply:
                self.send(reply)
        return buf


def register(registry):
    key = os.path.join(registry, "LocalMachine", "hardware", "devicemap", "serialcomm")
    os.makedirs(key, exist_ok=True)
    with open(os.path.join(key, "values.xml"), "w") as f:
        f.write('<values>\n<value name="\\Device\\Serial0"\ntype="string">COM3</value>\n</values>\n')


def main():
    here = os.path.dirname(os.path.abspath(__file__))
    p = argparse.ArgumentParser(description="OBD tracker stand-in on a pseudo-terminal linked as COM3")
    p.add_argument("folder", help="where COM3 and device.log go (the program's working directory)")
    p.add_argument("registry", help="the Mono registry folder (MONO_REGISTRY_PATH)")
    p.add_argument("--values", default=os.path.join(here, "device.json"), help="the device's own values")
    p.add_argument("--status", type=int, default=0, help="status answered to a set (non-zero refuses it)")
    p.add_argument("--refuse-packet", type=int, help="upgrade packet number refused once")
    p.add_argument("--silent-from", type=int, help="upgrade packet number from which it answers no more")
    args = p.parse_args()

    master, slave = pty.openpty()
    tty.setraw(slave)
    link = os.path.join(args.folder, "COM3")
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    register(args.registry)
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    with open(os.path.join(args.folder, "device.log"), "a") as log:
        device = Device(own_values(args.values), args.status, log, args.folder, args.refuse_packet, args.silent_from)
        device.fd = master
        print("COM3 ->", os.ttyname(slave), flush=True)
        buf, since = b"", time.time()
        try:
            while True:
                ready, _, _ = select.select([master], [], [], 0.5)
                if ready:
                    buf += os.read(master, 4096)
                    since = time.time()
                    buf = device.take(buf)
                elif buf and time.time() - since > 1:
                    device.write_log("<- (not a frame)", buf)
                    buf = b""
        finally:
            os.remove(link)


if __name__ == "__main__":
    main()
