#!/usr/bin/env python3
"""sensor_standin.py - a stand-in for the thermal array sensors TP_L talks to (not part of TP_L).

These machines have no sensor, so this small program plays one or more 48x47-pixel sensors
(sensor numbers 0..3) for the program and its tests:

  LAN         UDP port 50828 on each loopback address given with --ip (127.0.0.1 by default);
              each command is answered to the endpoint that sent it, and a sensor streams its
              image to the endpoint that sent the data output enable.
  USB serial  with --tty N, socat links a pseudo-terminal as /dev/ttyUSB<N>; frames go both ways
              through it. Mono's SerialPort.Open needs stubs/ttyshim.c preloaded (see README).

It does the sensor's work from what it receives, in the wire format described at the top of
src/CommandClass.cs: a synthetic temperature image (a warm spot that circles over a room-
temperature background, thermistor values) changed by the emissivity table and the offset it
was sent; each setting stored and read back; every image judged against the alarm settings (the
maximum of the alarm area outside the mask over the alarm temperature) or, in screening mode,
the screening parameters (the moving average of that maximum over the warning value, and the
screening average table once the initial measurement is done), and the result shown in the
status line; with --trigger SECONDS, the external trigger input on for one image every SECONDS
(default: never); a stored image, taken by the capture command or when an alarm comes on, for
the line requests (NAK while there is none); the LAN settings it is sent kept (and only
reported: it goes on listening where it was started); firmware version 3.02; WDT reset cancel
accepted silently. One log line per frame received or sent (per image for streamed images), to
stderr or to --log FILE.

To add a command: write a method cmd_xx(self, frame) on Sensor that returns the reply frames
(a list, empty for none) and register it in Sensor.HANDLERS; add what it stores to
Sensor.__init__ and, if the status line shows it, to Sensor.status_payload.

  python3 stubs/sensor_standin.py [--ip ADDR]... [--sensors 0,1] [--tty N] [--log FILE]
                                  [--trigger SECONDS]
"""
import argparse
import ctypes
import math
import os
import random
import select
import signal
import socket
import struct
import subprocess
import sys
import time

HEADER = b'\x7f\x63'
ACK, NAK = 0x06, 0x15
FRAMESIZE = 200
PAYLOAD = 6
XSIZE, YSIZE = 48, 47
LINES = 49                    # line 0 black reference, 1..47 image rows, 48 status
PORT = 50828
RATE = 4.0                    # streamed images per second

DATAOUTPUT, FRAMEREQUEST, LINEDATA, CAPTURE, CAPTUREVDATA = 0x01, 0x02, 0x10, 0x11, 0x12
EXY, OFFSET, SAMPLINGCOUNT, SELFRESET, FIRMWARE, WDTRESETCANCEL = 0x20, 0x21, 0x22, 0x23, 0x24, 0x25
ALARM, ALARMEXTENSION, SCREENING = 0x30, 0x31, 0x32
TABLE, LANSET = 0x40, 0x50
EMISSIVITYTABLE = 6
TABLESIZE = 48 * 50           # one 1/emissivity per value of lines 0..47


def frame(code, sensor_no, sub, ack=ACK, payload=b''):
    """A 200-byte frame: header, code, sensor no, sub, ACK/NAK, payload, zero padding."""
    data = HEADER + bytes([code, sensor_no, sub & 0xFF, ack]) + payload
    return data + bytes(max(0, FRAMESIZE - len(data)))


def int16(value):
    return struct.pack('>h', max(-32768, min(32767, int(round(value)))))


class Sensor:
    """One sensor: its settings, its image and its answers to commands."""

    def __init__(self, no, ip, trigger=None):
        self.no = no
        self.emissivity_table = [1.0] * TABLESIZE      # 1/emissivity per line value
        self.offset = 0                                # tenths of a degree C
        self.sampling_count = 1
        self.self_reset = True
        self.firmware = (3, 2)
        # status line mode 0 (alarm form): alarm temperature, area and mask; mode 1 (screening)
        self.mode = 0
        self.alarm_temp = 500
        self.alarm_area = (0, 0, XSIZE - 1, YSIZE - 1)
        self.mask = (0, 0, 0, 0, 0)                    # on, start X, start Y, end X, end Y
        # moving-average frequency, warning value, standard value, algorithm, frame output frequency
        self.screening = (5, 375, 365, 0, 1)
        self.measured = []                             # the last area maxima (screening)
        self.averages = []                             # the moving averages, newest first
        self.alarm = False
        self.lan_settings = socket.inet_aton(ip) + bytes([255, 255, 255, 0, 0, 0, 0, 0])
        self.stored_image = None
        self.stream_targets = set()
        self.start = time.time()
        self.trigger = trigger                         # seconds between external trigger pulses
        self.next_trigger = self.start + (trigger or 0)

    HANDLERS = {}

    def handle(self, data):
        handler = self.HANDLERS.get(data[2])
        if handler is None:
            return [frame(data[2], self.no, data[4], NAK)]
        return handler(self, data)

    # --- the image ---------------------------------------------------------------------------
    def image(self):
        """Lines 0..48 as payloads (from byte 6 of a frame), in tenths of a degree C."""
        t = time.time() - self.start
        ambient = 250 + 5 * math.sin(t / 30.0)
        cx = 23.5 + 12 * math.cos(t / 3.0)
        cy = 23.0 + 12 * math.sin(t / 3.0)
        temps = [[0.0] * XSIZE for _ in range(YSIZE)]
        lines = []
        black = [ambient] * 50
        lines.append(b'\x00' + b''.join(int16(v) for v in black))
        for y in range(YSIZE):
            row = [ambient]
            for x in range(XSIZE):
                raw = ambient + 0.5 * x + 120 * math.exp(-((x - cx) ** 2 + (y - cy) ** 2) / 18.0) \
                    + random.uniform(-1, 1)
                k = self.emissivity_table[(y + 1) * 50 + x + 1]
                temps[y][x] = ambient + (raw - ambient) * k + self.offset
                row.append(temps[y][x])
            row.append(ambient)
            lines.append(b'\x00' + b''.join(int16(v) for v in row))
        alarm = self.alarm
        lines.append(self.status_payload(temps, ambient))
        if self.alarm and not alarm:
            self.stored_image = lines                  # the image of the moment the alarm came on
        return lines

    def status_payload(self, temps, ambient):
        """The status line; judges the image and sets self.alarm."""
        sx, sy, ex, ey = self.alarm_area
        on, mx0, my0, mx1, my1 = self.mask
        area = [(temps[y][x], x, y) for y in range(sy, ey + 1) for x in range(sx, ex + 1)
                if not (on and mx0 <= x <= mx1 and my0 <= y <= my1)]
        maximum, max_x, max_y = max(area or [(ambient, sx, sy)])
        frequency, warning, standard, algorithm, frame_frequency = self.screening
        p = bytearray(62)                              # frame bytes 6..67
        p[0] = 0                                       # flags: tenths of a degree C
        p[1:7] = int16(ambient + 1) + int16(ambient - 1) + int16(ambient + 3)
        p[8] = self.mode
        if self.mode == 1:
            self.measured = (self.measured + [maximum])[-frequency:]
            values = sorted(self.measured)
            mean, median = sum(values) / len(values), values[len(values) // 2]
            moving = (mean, median, (mean + median) / 2)[algorithm]
            self.alarm = moving > warning
            self.averages = ([moving] + self.averages)[:15]
            if len(self.measured) == frequency:        # the initial measurement is done
                table = (self.averages + [0] * 15)[:15] + [1]    # [15] selector 0.1: [1]
                p[24:56] = b''.join(int16(v) for v in table)
            p[10] = frequency
            p[11:15] = int16(warning) + int16(standard)
            p[17:19] = int16(moving)
            p[21] = algorithm
        else:
            self.alarm = maximum > self.alarm_temp
            p[11:13] = int16(self.alarm_temp)
        p[7] = p[9] = 1 if self.alarm else 0           # alarm info, alarm flag
        p[15:17] = int16(maximum)
        p[19:21] = int16(self.offset)
        p[22] = frame_frequency
        if self.trigger and time.time() >= self.next_trigger:
            p[23] = 1                                  # the external trigger input
            self.next_trigger = time.time() + self.trigger
        p[56:62] = bytes([max_x, max_y, sx, sy, ex, ey])
        return bytes(p)

    def image_frames(self, code=LINEDATA, image=None):
        return [frame(code, self.no, line, ACK, payload)
                for line, payload in enumerate(image or self.image())]

    # --- commands ----------------------------------------------------------------------------
    def cmd_data_output(self, data):
        return []                                      # the transport keeps the stream target

    def cmd_frame_request(self, data):
        return self.image_frames()

    def cmd_capture(self, data):
        self.stored_image = self.image()
        return [frame(CAPTURE, self.no, 0)]

    def cmd_capture_vdata(self, data):
        line = data[4]
        if self.stored_image is None or line >= LINES:
            return [frame(CAPTUREVDATA, self.no, line, NAK)]
        return [frame(CAPTUREVDATA, self.no, line, ACK, self.stored_image[line])]

    def cmd_exy(self, data):
        if data[4] == 1:
            value = struct.unpack('>f', data[6:10])[0]
            self.emissivity_table = [value] * TABLESIZE
        return [frame(EXY, self.no, data[4], ACK, struct.pack('>f', self.emissivity_table[50 + 1]))]

    def cmd_offset(self, data):
        if data[4] == 1:
            value = struct.unpack('>h', data[6:8])[0]
            if not -1280 <= value <= 1280:
                return [frame(OFFSET, self.no, 1, NAK)]
            self.offset = value
        return [frame(OFFSET, self.no, data[4], ACK, int16(self.offset))]

    def cmd_sampling_count(self, data):
        if data[4] == 1:
            if not 1 <= data[6] <= 4:
                return [frame(SAMPLINGCOUNT, self.no, 1, NAK)]
            self.sampling_count = data[6]
        return [frame(SAMPLINGCOUNT, self.no, data[4], ACK, bytes([self.sampling_count]))]

    def cmd_self_reset(self, data):
        if data[4] == 1:
            self.self_reset = data[6] == 1
        return [frame(SELFRESET, self.no, data[4], ACK, bytes([1 if self.self_reset else 0]))]

    def cmd_firmware(self, data):
        return [frame(FIRMWARE, self.no, 0, ACK, bytes(self.firmware))]

    def cmd_wdt_reset_cancel(self, data):
        return []

    def cmd_alarm(self, data):
        if data[4] == 1:
            temp = struct.unpack('>h', data[6:8])[0]
            sx, sy, ex, ey = data[8:12]
            if not (-200 <= temp <= 3000 and sx <= ex < XSIZE and sy <= ey < YSIZE):
                return [frame(ALARM, self.no, 1, NAK)]
            self.alarm_temp, self.alarm_area, self.mode = temp, (sx, sy, ex, ey), 0
        return [frame(ALARM, self.no, data[4], ACK, int16(self.alarm_temp) + bytes(self.alarm_area))]

    def cmd_alarm_extension(self, data):
        if data[4] == 1:
            on, sx, sy, ex, ey = data[6:11]
            if not (on <= 1 and sx <= ex < XSIZE and sy <= ey < YSIZE):
                return [frame(ALARMEXTENSION, self.no, 1, NAK)]
            self.mask = (on, sx, sy, ex, ey)
        return [frame(ALARMEXTENSION, self.no, data[4], ACK, bytes(self.mask))]

    def cmd_screening(self, data):
        if data[4] == 1:
            frequency, algorithm, frame_frequency = data[6], data[11], data[12]
            warning, standard = struct.unpack('>hh', data[7:11])
            if not (3 <= frequency <= 15 and algorithm <= 2 and -200 <= warning <= 3000 and -200 <= standard <= 3000):
                return [frame(SCREENING, self.no, 1, NAK)]
            self.screening, self.mode, self.measured, self.averages = (frequency, warning, standard, algorithm, frame_frequency), 1, [], []
        frequency, warning, standard, algorithm, frame_frequency = self.screening
        return [frame(SCREENING, self.no, data[4], ACK,
                      bytes([frequency]) + int16(warning) + int16(standard) + bytes([algorithm, frame_frequency]))]

    def cmd_lan_set(self, data):
        if data[4] == 1:
            self.lan_settings = bytes(data[6:18])
        return [frame(LANSET, self.no, data[4], ACK, self.lan_settings)]

    def cmd_table(self, data):
        table_no = data[4]
        start, count = struct.unpack('>hh', data[9:13])
        values = struct.unpack('>%df' % count, data[13:13 + 4 * count])
        if table_no != EMISSIVITYTABLE or start < 0 or start + count > TABLESIZE:
            return [frame(TABLE, self.no, table_no, NAK)]
        self.emissivity_table[start:start + count] = values
        return [frame(TABLE, self.no, table_no)]


Sensor.HANDLERS = {
    DATAOUTPUT: Sensor.cmd_data_output,
    FRAMEREQUEST: Sensor.cmd_frame_request,
    CAPTURE: Sensor.cmd_capture,
    CAPTUREVDATA: Sensor.cmd_capture_vdata,
    EXY: Sensor.cmd_exy,
    OFFSET: Sensor.cmd_offset,
    SAMPLINGCOUNT: Sensor.cmd_sampling_count,
    SELFRESET: Sensor.cmd_self_reset,
    FIRMWARE: Sensor.cmd_firmware,
    WDTRESETCANCEL: Sensor.cmd_wdt_reset_cancel,
    ALARM: Sensor.cmd_alarm,
    ALARMEXTENSION: Sensor.cmd_alarm_extension,
    SCREENING: Sensor.cmd_screening,
    TABLE: Sensor.cmd_table,
    LANSET: Sensor.cmd_lan_set,
}


def end_with_parent():
    """socat gets SIGTERM when the stand-in ends, however it ends (Linux prctl PR_SET_PDEATHSIG)."""
    ctypes.CDLL(None).prctl(1, signal.SIGTERM)


def frame_length(data):
    """Length of the frame starting at data[0] (the table write carries its entries)."""
    if len(data) >= 13 and data[2] == TABLE:
        return 13 + 4 * struct.unpack('>h', data[11:13])[0]
    return FRAMESIZE


class StandIn:
    def __init__(self, args):
        self.sensors = {no: Sensor(no, args.ip[0], args.trigger) for no in args.sensors}
        self.logfile = open(args.log, 'a', buffering=1) if args.log else sys.stderr
        self.sockets = []
        for ip in args.ip:
            sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
            sock.bind((ip, PORT))
            self.sockets.append(sock)
        self.socat = None
        self.serial_buffer = b''
        if args.tty is not None:
            self.tty = '/dev/ttyUSB%d' % args.tty
            self.socat = subprocess.Popen(['socat', 'PTY,link=%s,raw,echo=0' % self.tty, 'STDIO'],
                                          stdin=subprocess.PIPE, stdout=subprocess.PIPE,
                                          preexec_fn=end_with_parent)
            for _ in range(100):
                if os.path.exists(self.tty):
                    break
                time.sleep(0.05)
        self.interval = 1.0 / RATE
        self.log('ready: sensors %s, LAN %s:%d, serial %s' % (
            ','.join(map(str, sorted(self.sensors))), ','.join(args.ip), PORT,
            self.tty if self.socat else '-'))

    def log(self, text):
        self.logfile.write('%s %s\n' % (time.strftime('%H:%M:%S'), text))
        self.logfile.flush()

    def log_frame(self, direction, where, data):
        self.log('%s %s code %02X sensor %d sub %d ack %02X %s' % (
            direction, where, data[2], data[3], data[4], data[5],
            data[6:22].hex(' ') if len(data) > 6 else ''))

    def receive(self, data, where, send, stream_key):
        """One command frame from the program; send(frames) answers where it came from."""
        self.log_frame('recv', where, data)
        sensor = self.sensors.get(data[3])
        if sensor is None:
            self.log('  no sensor %d here: ignored' % data[3])
            return
        if data[2] == DATAOUTPUT and stream_key is not None:
            if data[4] == 1:
                sensor.stream_targets.add(stream_key)
            else:
                sensor.stream_targets.discard(stream_key)
        replies = sensor.handle(data)
        if len(replies) > 1:
            self.log('send %s %d frames code %02X sensor %d (image)' % (where, len(replies), replies[0][2], sensor.no))
        else:
            for reply in replies:
                self.log_frame('send', where, reply)
        send(replies)

    def serial_send(self, frames):
        self.socat.stdin.write(b''.join(frames))
        self.socat.stdin.flush()

    def serial_receive(self, chunk):
        self.serial_buffer += chunk
        while True:
            start = self.serial_buffer.find(HEADER)
            if start < 0:
                self.serial_buffer = self.serial_buffer[-1:]
                return
            self.serial_buffer = self.serial_buffer[start:]
            length = frame_length(self.serial_buffer)
            if len(self.serial_buffer) < max(length, 13):
                return
            data, self.serial_buffer = self.serial_buffer[:length], self.serial_buffer[length:]
            self.receive(data, 'serial', self.serial_send, None)

    def stream(self):
        for sensor in self.sensors.values():
            frames = sensor.image_frames()             # every image is judged, streamed or not
            if sensor.stream_targets:
                for sock, address in list(sensor.stream_targets):
                    for data in frames:
                        sock.sendto(data, address)
                    self.log('send %s:%d %d frames code %02X sensor %d (stream)' % (
                        address[0], address[1], len(frames), LINEDATA, sensor.no))

    def run(self):
        inputs = list(self.sockets)
        if self.socat:
            inputs.append(self.socat.stdout)
        next_image = time.time()
        while True:
            readable, _, _ = select.select(inputs, [], [], max(0.0, next_image - time.time()))
            for source in readable:
                if source in self.sockets:
                    data, address = source.recvfrom(65536)
                    if len(data) >= PAYLOAD and data[:2] == HEADER:
                        where = '%s:%d' % address
                        self.receive(data, where,
                                     lambda frames, s=source, a=address: [s.sendto(f, a) for f in frames],
                                     (source, address))
                else:
                    chunk = os.read(self.socat.stdout.fileno(), 65536)
                    if not chunk:
                        self.log('socat ended')
                        inputs.remove(source)
                    else:
                        self.serial_receive(chunk)
            if time.time() >= next_image:
                self.stream()
                next_image = time.time() + self.interval

    def close(self):
        if self.socat:
            self.socat.terminate()
            self.socat.wait()
        self.log('stopped')


def main():
    parser = argparse.ArgumentParser(description='Sensor stand-in for TP_L (LAN/UDP and USB serial).')
    parser.add_argument('--ip', action='append', help='loopback address to listen on (repeatable; default 127.0.0.1)')
    parser.add_argument('--sensors', default='0', help='sensor numbers played, e.g. 0,1 (0..3)')
    parser.add_argument('--tty', type=int, help='also serve USB serial as /dev/ttyUSB<N> (needs socat)')
    parser.add_argument('--log', help='log file (default stderr)')
    parser.add_argument('--trigger', type=float, help='external trigger input on for one image every SECONDS (default: never)',
                        metavar='SECONDS')
    args = parser.parse_args()
    args.ip = args.ip or ['127.0.0.1']
    args.sensors = [int(n) for n in args.sensors.split(',')]
    signal.signal(signal.SIGTERM, lambda signum, stack: sys.exit(0))
    standin = StandIn(args)
    try:
        standin.run()
    except KeyboardInterrupt:
        pass
    finally:
        standin.close()


if __name__ == '__main__':
    main()
