#!/usr/bin/env python3
"""Stand-in for a fire alarm control panel (conventional or addressable) on a serial line.

The program reaches it through a pty pair made by socat: the program opens one end (its COM
port, or the USBDevicePath of the USBManager stand-in), this process the other:

    socat pty,raw,echo=0,link=/tmp/zenvefen-pc pty,raw,echo=0,link=/tmp/zenvefen-panel &
    python3 stubs/panel/panel.py /tmp/zenvefen-panel --product "MS-9600UDLS" --version 0400

Each request is a frame of the panel protocol: DLE SOH 01 FE, a two-byte program code, four
reserved bytes, a two-byte data length (high byte first), the data, and a CRC-16 (polynomial
0x1021, over the frame with two zero bytes in place of the CRC), the one the program's STLutil
stand-in computes. A frame with a wrong CRC is refused with NAK. What a download (program codes
0x3xxx) sends is kept, by the upload code that reads it back (0x2xxx; a point packet also by its point type and points), and returned on that
upload (a 636 or 198 point panel's DACT answer also holds a third central station and a beeper
number, which it holds none of, and its system programming answer the trouble call limit of its DACT section); the configuration sections start zero-filled (with --conventional, a conventional
panel's), anything else never downloaded is refused on upload. The product ID, the secret code and
the time and date answer from what the panel holds; a wrong secret code is refused. The status
uploads answer a panel with nothing in alarm or trouble, its voltage readings from what it holds.
Modem AT commands (AT..., ATD..., +++, ATH) are answered as a modem would; on a call (from dial
to hang up) each answer ends in DD 0D (a 636 or 198 point panel's in CR DD 0D). With --store FILE what the panel holds is kept in FILE between runs.
"""
import argparse
import datetime
import json
import os
import select
import sys
import termios
import tty

DLE, SOH, ACK, NAK = 0x10, 0x01, 0x06, 0x15
# What ends each answer the panel sends over a modem call, from its dial to its hang up.
MODEM_END = bytes([0xDD, 0x0D])

# The upload code that reads back each download code (the rest: download code - 0x1000).
UPLOAD_OF_DOWNLOAD = {0x3080: 0x20B0, 0x30B0: 0x20F0}
# Where an upload answer holds more than the download it reads back: (at, bytes the panel holds there).
UPLOAD_INSERTS = {}
# Where an upload answer reports a byte the panel keeps in another section: (at, that upload code, its byte).
UPLOAD_SHARED = {}
PRODUCT_ID, VERIFY_CODE, CHANGE_CODE, CLEAR_CODE, READ_CODE = 0x1040, 0x1050, 0x1060, 0x1070, 0x20A0
# The product ID answer's data: name (12), version (4), then zeros to this length.
PRODUCT_ID_DATA = 20
TIME_DATE_DOWNLOAD, TIME_DATE_UPLOAD = 0x3070, 0x2070
PANEL_STATUS, ZONE_STATUS = 0x2110, 0x2120
# An addressable panel's troubleshoot answer (its voltage readings) and point status answer (points of a
# group, the most on a loop, each four status bytes after five leading bytes).
TROUBLESHOOT, POINT_STATUS, STATUS_POINTS = 0x2100, 0x2130, 159
CLEAR_HISTORY, CLEAR_WALKTEST = 0x4000, 0x4010
HISTORY, WALKTEST = (0x2080, 0x2081, 0x2082, 0x2083, 0x2084), (0x2090, 0x2091, 0x2092, 0x2093, 0x2094)
# A conventional panel's sections (by upload code) and their data lengths, as the program's download forms make them.
CONVENTIONAL_SECTIONS = {0x2010: 81, 0x2030: 111, 0x2040: 59, 0x2050: 10, 0x2060: 306, 0x20B0: 280, 0x20C0: 2}
# An addressable panel's sections (by upload code) and their data lengths, as the program's uploads read them.
ADDRESSABLE_SECTIONS = {0x2010: 171, 0x2030: 169, 0x2040: 150, 0x2060: 602, 0x20B0: 200, 0x20C0: 5, 0x20E0: 1272, 0x20F0: 398}
# An addressable point upload asks for a loop's detectors (first data byte 1 or 3) or modules (2 or 4)
# first to last, each point's record this long, or, with a first data byte of 9, for the custom texts.
POINT_UPLOAD, DETECTOR_RECORD, MODULE_RECORD, CUSTOM_DATA = 0x2020, 37, 35, 387


def crc16(data):
    crc = 0
    for byte in bytes(data) + b"\0\0":
        for bit in range(7, -1, -1):
            carry = crc & 0x8000
            crc = ((crc << 1) | ((byte >> bit) & 1)) & 0xFFFF
            if carry:
                crc ^= 0x1021
    return crc


def frame(code, data, kind=SOH):
    body = bytes([DLE, kind, 0x01, 0xFE, code >> 8, code & 0xFF, 0, 0, 0, 0, len(data) >> 8, len(data) & 0xFF]) + bytes(data)
    crc = crc16(body)
    return body + bytes([crc >> 8, crc & 0xFF])


class Panel:
    def __init__(self, product, version, secret, store, sections):
        self.store = store
        self.held = {"product": product, "version": version, "secret": list(secret), "data": {},
                     "clock_offset": 0.0, "history": [], "walktest": [], "voltages": [24] * 20}
        if store and os.path.exists(store):
            with open(store) as f:
                self.held.update(json.load(f))
        for code, length in sections.items():
            self.held["data"].setdefault(str(code), [0] * length)

    def save(self):
        if self.store:
            with open(self.store, "w") as f:
                json.dump(self.held, f)

    def answer(self, code, data):
        """The answer frame to one good request."""
        held = self.held
        if code == PRODUCT_ID:
            text = held["product"].ljust(12)[:12] + held["version"].ljust(4)[:4]
            return frame(code, text.encode("ascii").ljust(PRODUCT_ID_DATA, b"\0"))
        if code == VERIFY_CODE:
            return frame(code, [ACK if list(data) == held["secret"] else NAK])
        if code == CHANGE_CODE:
            half = len(data) // 2
            if list(data[:half]) != held["secret"] or half == 0:
                return frame(code, [NAK])
            held["secret"] = list(data[half:])
            self.save()
            return frame(code, [ACK])
        if code == READ_CODE:
            return frame(code, held["secret"])
        if code == CLEAR_CODE:
            held["secret"] = [0, 0, 0, 0]
            self.save()
            return frame(code, [ACK])
        if code == TIME_DATE_DOWNLOAD and len(data) >= 6:
            month, day, year, hour, minute, second = data[:6]
            set_to = datetime.datetime(2000 + year, month, day, hour, minute, second)
            held["clock_offset"] = (set_to - datetime.datetime.now()).total_seconds()
            self.save()
            return frame(code, [ACK])
        if code == TIME_DATE_UPLOAD:
            now = datetime.datetime.now() + datetime.timedelta(seconds=held["clock_offset"])
            return frame(code, [now.month, now.day, now.year % 100, now.hour, now.minute, now.second])
        if code in (CLEAR_HISTORY, CLEAR_WALKTEST):
            held["history" if code == CLEAR_HISTORY else "walktest"] = []
            self.save()
            return frame(code, [ACK])
        if code in HISTORY or code in WALKTEST:
            # data: the packet asked for, the packets there are, the records in this one, then the records
            records = held["history" if code in HISTORY else "walktest"]
            # all records in packet 1; the packet after the last one holds none
            return frame(code, records if records and data[:1] == b"\x01" else bytes(data[:1]) + bytes(2))
        if code == TROUBLESHOOT:
            # the voltages it holds, two digits each, apart by spaces
            return frame(code, " ".join("%02d" % volts for volts in held["voltages"]).encode("ascii"))
        if code == POINT_STATUS:
            # nothing in alarm or trouble: the group asked for, four bytes, then clear status bytes
            return frame(code, bytes(data[:1]) + bytes(4 + 4 * STATUS_POINTS))
        if code in (PANEL_STATUS, ZONE_STATUS):
            # nothing in alarm or trouble: as many clear status bytes as the zones held
            zones = held["data"].get(str(0x20B0), [])
            return frame(code, bytes(max(len(zones), 1)))
        if code in (POINT_UPLOAD, POINT_UPLOAD + 0x1000) and len(data) >= 3:
            # a point packet (or the custom texts) is kept by what it holds: point type, first and last point
            key = "%d %d %d %d" % (POINT_UPLOAD, data[0], data[1], data[2])
            if code != POINT_UPLOAD:
                held["data"][key] = list(data)
                self.save()
                return frame(code, [ACK])
            if key in held["data"]:
                return frame(code, held["data"][key])
            record = DETECTOR_RECORD if data[0] in (1, 3) else MODULE_RECORD
            return frame(code, bytes(CUSTOM_DATA if data[0] == 9 else record * (data[2] - data[1] + 1)))
        if 0x3000 <= code < 0x4000:
            key = UPLOAD_OF_DOWNLOAD.get(code, code - 0x1000)
            if code in UPLOAD_INSERTS:
                at, size = UPLOAD_INSERTS[code]
                data = bytes(data[:at]) + bytes(size) + bytes(data[at:])
            # a shorter download (a 9050's 43 zone bytes) leaves the rest of the section's answer as it was
            held["data"][str(key)] = list(data) + held["data"].get(str(key), [])[len(data):]
            self.save()
            return frame(code, [ACK])
        if 0x2000 <= code < 0x3000 and str(code) in held["data"]:
            data = list(held["data"][str(code)])
            if code in UPLOAD_SHARED:
                at, key, byte = UPLOAD_SHARED[code]
                data[at] = held["data"][str(key)][byte]
            return frame(code, data)
        if 0x4000 <= code < 0x6000:
            return frame(code, [ACK])
        return frame(code, [NAK])


def serve(line, panel):
    fd = os.open(line, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    attrs = termios.tcgetattr(fd)
    attrs[3] &= ~termios.ECHO
    termios.tcsetattr(fd, termios.TCSANOW, attrs)
    buffer = b""
    call_end = b""
    while True:
        select.select([fd], [], [])
        try:
            chunk = os.read(fd, 4096)
        except OSError:
            continue
        if not chunk:
            continue
        buffer += chunk
        while buffer:
            if buffer[0] == DLE:
                if len(buffer) < 12:
                    break
                if buffer[1:4] != bytes([SOH, 0x01, 0xFE]):
                    # a DLE that starts no frame: a report's length byte of 16
                    buffer = buffer[1:]
                    continue
                length = (buffer[10] << 8) | buffer[11]
                if len(buffer) < 14 + length:
                    break
                request, buffer = buffer[:14 + length], buffer[14 + length:]
                code = (request[4] << 8) | request[5]
                crc = (request[-2] << 8) | request[-1]
                if request[1] != SOH or request[2] != 0x01 or request[3] != 0xFE or crc != crc16(request[:-2]):
                    os.write(fd, frame(code, [NAK]) + call_end)
                else:
                    os.write(fd, panel.answer(code, request[12:-2]) + call_end)
            elif buffer[:1] == b"+":
                if len(buffer) < 3:
                    break
                if buffer.startswith(b"+++"):
                    os.write(fd, b"\r\nOK\r\n")
                    buffer = buffer[3:]
                else:
                    buffer = buffer[1:]
            elif buffer[:1] in (b"A", b"a"):
                if b"\r" not in buffer:
                    break
                command, buffer = buffer.split(b"\r", 1)
                command = command.strip().upper()
                if command.startswith(b"ATD"):
                    call_end = MODEM_END
                    os.write(fd, b"\r\nCONNECT 2400\r\n")
                elif command.startswith(b"AT"):
                    if command.startswith(b"ATH"):
                        call_end = b""
                    os.write(fd, b"\r\nOK\r\n")
                else:
                    os.write(fd, b"\r\nERROR\r\n")
            else:
                # bytes between requests: line ends, padding, the header bytes of a USB report
                buffer = buffer[1:]


def main():
    parser = argparse.ArgumentParser(description="Fire alarm panel stand-in on a serial line.")
    parser.add_argument("line", help="the panel's end of the serial line (a pty path)")
    parser.add_argument("--product", default="MS-9600UDLS", help="product name in the product ID answer")
    parser.add_argument("--version", default="0400", help="firmware version in the product ID answer")
    parser.add_argument("--secret", default="0000", help="secret code (digits)")
    parser.add_argument("--store", help="file that keeps what the panel holds between runs")
    parser.add_argument("--conventional", action="store_true", help="a conventional panel: its sections start zero-filled")
    args = parser.parse_args()
    sections = CONVENTIONAL_SECTIONS if args.conventional else ADDRESSABLE_SECTIONS
    if not args.conventional:
        # an addressable panel's product ID answer is 105 bytes, as the program reads it
        global PRODUCT_ID_DATA
        PRODUCT_ID_DATA = 91
    if "9050" in args.product:
        # a 9050's ANN bus download (400 bytes) holds its options, which its options upload reads
        sections = {**ADDRESSABLE_SECTIONS, 0x2040: 400}
        UPLOAD_OF_DOWNLOAD[0x30B0] = 0x2040
    if not args.conventional and "9050" not in args.product:
        # a 636 or 198 point panel's answer on a call is three bytes past its frame, as the modem reads
        # take it: the CR its request ended in, then DD 0D
        global MODEM_END
        MODEM_END = b"\r" + MODEM_END
        # its DACT upload answer holds, after the two central stations (63 bytes), a third central
        # station (31) and a beeper number (20), which the DACT download does not carry
        UPLOAD_INSERTS[0x3030] = (63, 51)
        # it keeps one trouble call limit, from the DACT download; its system programming answer reports it where
        # the system download carries a fixed 10 in its place
        UPLOAD_SHARED[0x2010] = (65, 0x2030, 168)
    serve(args.line, Panel(args.product, args.version, [int(c, 16) for c in args.secret], args.store, sections))


if __name__ == "__main__":
    sys.exit(main())
