#!/usr/bin/env python3
"""Stand-in for the repeater (the device itself cannot be had here).

It plays the device on the device ends of the two pty pairs that start.sh makes: the IR head
(frames N, payload, CRC) and the radio link (frames N, payload). It keeps its state in memory
(serial, MAC, clock offset, stored configuration, signatures, message records) and computes every
answer from what the program sent and from its own clock, as ../shared/DEVICE.md describes the
frames the program writes and reads.

Usage: repeater.py --ir DEVICE_END_OF_IR_PTY --rf DEVICE_END_OF_RF_PTY [--auth-period SECONDS]
"""
import argparse
import datetime
import os
import select
import struct
import sys
import time
import tty

POLY = 0x3D65
TABLE = []
for _i in range(256):
    _r, _d = 0, (_i << 8) & 0xFFFF
    for _ in range(8):
        _r = ((_r << 1) ^ POLY) & 0xFFFF if (_r ^ _d) & 0x8000 else (_r << 1) & 0xFFFF
        _d = (_d << 1) & 0xFFFF
    TABLE.append(_r)


def crc16(data):
    r = 0
    for b in data:
        r = ((r << 8) ^ TABLE[((r >> 8) ^ b) & 0xFF]) & 0xFFFF
    return bytes([(~(r >> 8)) & 0xFF, (~r) & 0xFF])


def calc_config_id(req_id, sn, rev, dev_type):
    h = (req_id + sn) & 0xFFFFFFFF
    h = (h - ((dev_type << 8) | rev)) & 0xFFFFFFFF
    h ^= h >> 16
    h ^= 0x8397D4ED
    h = (h << 1) & 0xFFFFFFFF
    h = (h + (0xA1F3 if h & 0xD294 else 0x9F2C)) & 0xFFFFFFFF
    return h


def u16(v):
    return struct.pack('<H', v & 0xFFFF)


# Section sizes of a configuration frame (4C), in the order of the config-id bits.
SECTIONS = [('clock', 4), ('work', 4), ('power', 4), ('listen', 28), ('eth_timing', 28), ('eth_addr', 50)]
RESET_SIGNATURES, RESET_MESSAGES = 0x01, 0x02


class Repeater:
    def __init__(self):
        self.serial = 12345678
        self.mac = bytes(6)
        self.revision = 0x05
        self.dev_type = 0x12
        self.version = 0x13
        self.clock_offset = 0.0
        self.started = time.time()
        self.status_word = 0
        self.config_date = 0
        self.signature_date = 0
        self.config = {
            'work': u16(self.date_code(datetime.datetime(2025, 1, 1))) + bytes([0x00, 0x10]),
            'power': u16(8800) + bytes([6, 0]),
            # 10 min listen period, 30 s window, 8:00-16:00, days 1-31, all months, every day,
            # 10 days validity; 120 s retransmission, 125 ms pause, 1:00-24:00, days 1-31,
            # all months, every day; 15 dBm.
            'listen': u16(300) + u16(15) + u16(14400) + u16(28815) + bytes([1, 31]) + u16(0x0FFF) + bytes([6, 10])
                      + u16(60) + u16(32) + u16(1800) + u16(43198) + bytes([1, 31]) + u16(0x0FFF) + bytes([6, 63]),
            'eth_timing': bytes(28),
            'eth_addr': bytes(50),
        }
        self.signatures = []
        self.messages = []
        self.ir_auth = None
        self.rf_auth = None
        self.req_counter = int(time.time()) & 0xFFFF

    # -- clock
    def now(self):
        return datetime.datetime.now() + datetime.timedelta(seconds=self.clock_offset)

    @staticmethod
    def date_code(d):
        return ((d.year - 2000) << 9) | d.timetuple().tm_yday

    @staticmethod
    def time_code(d):
        return d.hour * 1800 + d.minute * 30 + d.second // 2

    def new_request_id(self):
        self.req_counter += 1
        return (int(time.time() * 1000) * 2654435761 + self.req_counter) & 0xFFFFFFFF

    def header(self):
        return struct.pack('<I', self.serial)

    # -- shared state changes
    def store_config(self, cfg_id, function_id, body):
        pos = 0
        for bit, (name, size) in enumerate(SECTIONS):
            if cfg_id & (1 << bit):
                part = body[pos:pos + size]
                if len(part) != size:
                    return False
                pos += size
                if name == 'clock':
                    t, d = struct.unpack('<HH', part)
                    year, yday = 2000 + (d >> 9), d & 0x1FF
                    wanted = datetime.datetime(year, 1, 1) + datetime.timedelta(days=yday - 1, seconds=2 * t)
                    self.clock_offset = (wanted - datetime.datetime.now()).total_seconds()
                else:
                    self.config[name] = part
        if function_id & RESET_SIGNATURES:
            self.signatures = []
        if function_id & RESET_MESSAGES:
            self.messages = []
        self.status_word = 0
        self.config_date = self.date_code(self.now())
        return True

    def store_signatures(self, first, block, signatures):
        if first:
            self.signatures = []
            self.messages = []
        for s in signatures:
            if len(self.signatures) < 512:
                self.signatures.append((block, s))
                self.messages.append(s)
        self.signature_date = self.date_code(self.now())

    def heard(self):
        """A meter is heard when today lies in the listening months and days of month."""
        listen = self.config['listen']
        d = self.now()
        months = struct.unpack('<H', listen[10:12])[0]
        return bool(months & (1 << (d.month - 1))) and listen[8] <= d.day <= listen[9]

    def status_fields(self):
        d = self.now()
        uptime = int(time.time() - self.started)
        first_period = min(uptime // 2, 0xFFFF)
        listen_period = struct.unpack('<H', self.config['listen'][0:2])[0]
        return (u16(self.status_word) + u16(self.time_code(d)) + u16(self.date_code(d)) + bytes([d.day, d.weekday()])
                + u16(215) + u16(3600) + u16(uptime // 3600) + u16(512) + u16(len(self.messages)) + u16(0)
                + u16(self.config_date) + u16(self.signature_date) + u16(len(self.messages))
                + u16(first_period) + u16(listen_period))

    # -- IR link
    def ir_frame(self, payload):
        f = bytes([len(payload)]) + payload
        return f + crc16(f)

    def nack(self, code):
        body = bytearray(26)
        body[0] = 0xFD
        body[1:5] = self.header()
        body[25] = code
        return self.ir_frame(bytes(body))

    def ack1(self):
        return self.ir_frame(b'\xFA' + self.header())

    def handle_ir(self, f):
        cmd = f[1]
        body = f[2:-2]
        if cmd == 0xD1:
            req = self.new_request_id()
            self.ir_auth = calc_config_id(req, self.serial, self.revision, self.dev_type)
            return self.ir_frame(b'\x41' + self.header() + bytes([self.revision, self.dev_type]) + struct.pack('<I', req))
        if cmd == 0x42:
            if len(body) >= 4 and self.ir_auth is not None and struct.unpack('<I', body[:4])[0] == self.ir_auth:
                self.ir_auth = None
                return self.ack1()
            return self.nack(0x31)
        if cmd == 0xF0:
            fields = self.status_fields()
            return self.ir_frame(b'\xF6' + self.header() + bytes([self.version, 0]) + fields[:26] + bytes(4) + fields[26:])
        if cmd == 0x4C:
            if len(body) >= 2 and body[0] == 0x40 and body[1] == 0x00:
                if len(body) < 12:
                    return self.nack(0x31)
                self.serial = struct.unpack('<I', body[2:6])[0]
                self.mac = bytes(body[6:12])
                return self.ack1()
            if len(body) >= 2 and body[0] == 0 and body[1] == 0:
                return self.ack2()
            if len(body) < 2 or not self.store_config(body[0], body[1], body[2:]):
                return self.nack(0x31)
            return self.ack1()
        if cmd == 0x4D:
            if len(body) < 4:
                return self.nack(0x31)
            count = body[0]
            sigs = [bytes(body[4 + 10 * i:14 + 10 * i]) for i in range(count)]
            if any(len(s) != 10 for s in sigs):
                return self.nack(0x31)
            self.store_signatures(body[1] == 0x03, struct.unpack('<H', body[2:4])[0], sigs)
            return self.ack1()
        if cmd == 0x47:
            first, last = struct.unpack('<HH', body[:4])
            if first >= len(self.signatures):
                return self.nack(0x33)
            chosen = list(range(first, min(last, len(self.signatures) - 1) + 1))
            out = bytearray(b'\x4A' + u16(len(chosen)) + b'\x00')
            for i in chosen:
                rec = bytearray(16)
                rec[1:3] = u16(i)
                rec[3:5] = u16(self.signatures[i][0])
                rec[5:15] = self.signatures[i][1]
                out += rec
            return self.ir_frame(bytes(out))
        if cmd == 0x46:
            index = struct.unpack('<H', body[:2])[0]
            if index >= len(self.messages):
                return self.nack(0x33)
            quality = 31 - index % 32
            status = 0x00 if self.heard() else 0x02
            return self.ir_frame(b'\x49' + self.header() + bytes([quality, status]) + self.messages[index])
        return self.nack(0x30)

    def ack2(self):
        work = self.config['work']
        f = bytearray(141)
        f[0] = 0xFB
        f[1:5] = self.header()
        f[5] = self.version
        # status word, time, date, day, weekday, temperature, mV, mAh, TNI and stored messages,
        # as in STATUS
        f[7:25] = self.status_fields()[:18]
        f[25:27] = u16(self.config_date)
        f[27:29] = work[0:2]
        f[29] = work[2]
        f[35:63] = self.config['listen']
        f[63:91] = self.config['eth_timing']
        f[91:141] = self.config['eth_addr']
        return self.ir_frame(bytes(f))

    # -- RF link
    def rf_frame(self, command, payload=b''):
        body = b'\x44\xB0\x09' + self.header() + bytes([self.revision, self.dev_type, 0xB2, command]) + payload
        return bytes([len(body)]) + body

    def rf_auth_frame(self):
        req = self.new_request_id()
        self.rf_auth = calc_config_id(req, self.serial, self.revision, self.dev_type)
        return self.rf_frame(0x41, struct.pack('<I', req))

    def handle_rf(self, f):
        if len(f) < 12 or f[2:4] != b'\xB0\x09' or f[10] != 0xB2:
            return None
        cmd = f[11]
        if cmd == 0x42:
            if len(f) >= 16 and self.rf_auth is not None and struct.unpack('<I', f[12:16])[0] == self.rf_auth:
                self.rf_auth = None
                return self.rf_frame(0xFA)
            return self.rf_frame(0xFD)
        if cmd == 0xF0:
            return self.rf_frame(0xF6, self.status_fields())
        if cmd == 0x4C:
            ok = len(f) >= 14 and self.store_config(f[12], f[13], bytes(f[14:]))
            return self.rf_frame(0xFA if ok else 0xFD)
        if cmd == 0x4D:
            return self.rf_frame(0xFA)
        return self.rf_frame(0xFD)


def frames(buf, with_crc):
    """Cuts whole frames off the front of buf; returns (frames, rest). Bad CRC drops the buffer."""
    out = []
    extra = 3 if with_crc else 1
    while buf and len(buf) >= buf[0] + extra:
        n = buf[0] + extra
        f, buf = buf[:n], buf[n:]
        if with_crc and crc16(f[:-2]) != f[-2:]:
            return out, b''
        if len(f) > 1:
            out.append(f)
    return out, buf


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('--ir')
    ap.add_argument('--rf')
    ap.add_argument('--auth-period', type=float, default=4.0)
    a = ap.parse_args()
    dev = Repeater()
    ports = {}
    for name, path in (('ir', a.ir), ('rf', a.rf)):
        if path:
            fd = os.open(path, os.O_RDWR | os.O_NOCTTY)
            tty.setraw(fd)
            ports[fd] = [name, b'']
    next_auth = time.time() + a.auth_period
    while True:
        ready, _, _ = select.select(list(ports), [], [], 0.2)
        for fd in ready:
            name, buf = ports[fd]
            try:
                data = os.read(fd, 4096)
            except OSError:
                data = b''
            if not data:
                time.sleep(0.1)
                continue
            got, buf = frames(buf + data, name == 'ir')
            ports[fd][1] = buf
            for f in got:
                answer = dev.handle_ir(f) if name == 'ir' else dev.handle_rf(f)
                if answer:
                    os.write(fd, answer)
        if time.time() >= next_auth:
            next_auth = time.time() + a.auth_period
            for fd, (name, _) in ports.items():
                if name == 'rf':
                    os.write(fd, dev.rf_auth_frame())


if __name__ == '__main__':
    sys.exit(main())
