#!/usr/bin/env python3
"""Stand-in for the inertial measurement unit, on a pseudo-terminal (no real unit can be had here).

It links the pty's slave where Mono's SerialPort.GetPortNames() lists it (default /dev/ttyUSB0)
and answers only while the port is set to its own baud rate, as a real unit does. Outside debug
mode it streams A, B or C frames at its data rate; after =debug,1 it answers the text commands.
A stream frame goes out whole while the port's input queue stays below 4096 bytes, else drops whole.
Reply lines end with LF. Run: python3 stubs/imu_device.py [--link PATH] [--baud N] [--gen2]
"""
import argparse, errno, fcntl, math, os, select, signal, struct, sys, termios, time, tty

SPEEDS = {getattr(termios, 'B%d' % b): b for b in (9600, 19200, 38400, 57600, 115200, 230400, 460800, 576000, 921600)
          if hasattr(termios, 'B%d' % b)}
STATUS = {'1775 IMU': 0x77, '1750 IMU': 0x77, '1725 IMU': 0x77}


def crc32_msb(data):
    """CRC-32 most significant bit first: poly 0x04C11DB7, init 0xFFFFFFFF, no reflection or final XOR."""
    crc = 0xFFFFFFFF
    for b in data:
        crc ^= b << 24
        for _ in range(8):
            crc = ((crc << 1) ^ 0x04C11DB7) if crc & 0x80000000 else crc << 1
            crc &= 0xFFFFFFFF
    return crc


def standard_filter(sensor, kind, rate):
    if kind == 'BUTTER':
        return 'FILTTYPE,%s,BUTTER,8,%6.2f' % (sensor, rate * 0.5)
    return 'FILTTYPE,%s,CHEBY,8,0.0100,%6.2f' % (sensor, rate * 0.545)


def defaults():
    return {'dr': 100, 'filten': '1', 'filttype,g': 'CHEBY', 'filttype,a': 'CHEBY', 'linfmt': 'ACCEL',
            'linunits': 'METERS', 'msync': 'IMU', 'outputfmt': 'A', 'rotfmt': 'DELTA', 'rotunits': 'RAD',
            'tempunits': 'C', 'axes': '1,0,0,0,1,0,0,0,1',
            'fc,g': ','.join(['0.5'] * 20), 'fc,a': ','.join(['0.5'] * 20)}


class Device:
    def __init__(self, args):
        self.args = args
        self.baud = args.baud
        self.settings = defaults()
        self.debug = False
        self.streaming = True
        self.seq = 0
        self.frames = 0
        self.credit = 0.0
        self.master, self.slave = os.openpty()
        tty.setraw(self.slave)
        fcntl.fcntl(self.master, fcntl.F_SETFL, os.O_NONBLOCK)
        if os.path.lexists(args.link):
            os.remove(args.link)
        os.symlink(os.ttyname(self.slave), args.link)

    def port_baud(self):
        return SPEEDS.get(termios.tcgetattr(self.slave)[5], 0)

    def write(self, data):
        try:
            os.write(self.master, data)
        except OSError as e:
            if e.errno not in (errno.EAGAIN, errno.EIO):
                raise

    def queued(self):
        return struct.unpack('i', fcntl.ioctl(self.slave, termios.TIOCINQ, b'\0\0\0\0'))[0]

    def reply(self, *lines):
        self.write(''.join(line + '\n' for line in lines).encode('ascii'))

    def bit_record(self, gen2):
        record = bytes([0xFE, 0x81, 0x00, 0xAB if gen2 else 0xAA]) + bytes([0x7F] * (8 if gen2 else 6))
        return record + bytes([sum(record) & 0xFF])

    def frame(self, t):
        fmt = self.settings['outputfmt'].upper()[:1]
        gyro = [0.0005 * math.sin(0.7 * t), 0.0004 * math.sin(0.5 * t + 1), 0.0006 * math.sin(0.3 * t + 2)]
        accel = [0.01 * math.sin(0.4 * t), 0.01 * math.cos(0.4 * t), 1.0 + 0.001 * math.sin(t)]
        temp = 25.0 + 0.5 * math.sin(0.05 * t)
        scale = 100 if self.settings['tempunits'].endswith('_100') else 1
        status = STATUS.get(self.args.type, 0x07)
        body = struct.pack('>6f', *(gyro + accel))
        if fmt == 'B':
            out = b'\xfe\x81\xff\x56' + body + struct.pack('>IBBh', self.frames & 0xFFFFFFFF, status, self.seq, int(temp * scale))
        elif fmt == 'C':
            slot = [temp * scale, 0.21, -0.05, 0.43][self.seq % 4]
            out = b'\xfe\x81\xff\x57' + body + struct.pack('>fBB', slot, status, self.seq)
        else:
            out = b'\xfe\x81\xff\x55' + body + struct.pack('>BBh', status, self.seq, int(temp * scale))
        out += struct.pack('>I', crc32_msb(out))
        # A header inside the payload would restart the program's framing.
        for kind in (0x55, 0x56, 0x57, 0xAA, 0xAB):
            if bytes([0xFE, 0x81, 0x00, kind]) in out[1:] or bytes([0xFE, 0x81, 0xFF, kind]) in out[1:]:
                return None
        self.seq = (self.seq + 1) % 128
        self.frames += 1
        return out

    def command(self, text):
        cmd = text.strip()
        low = cmd.lower()
        if not cmd or self.port_baud() != self.baud:
            return
        s = self.settings
        rate = int(s['dr'])
        if low in ('=debug,1', '=config,1'):
            self.debug, self.streaming = True, False
            self.reply('DEBUG,1')
        elif low in ('=debug,0', '=config,0'):
            self.debug, self.streaming = False, True
        elif low in ('?bit', '?bit,2'):
            self.write(self.bit_record(low == '?bit,2'))
        elif not self.debug:
            return
        elif low == '=halt':
            self.streaming = False
            self.reply('HALT')
        elif low == '?ws':
            self.reply('WS,%s,SW 2.00' % self.args.type, *(['GCB PCB HWID,2'] if self.args.gen2 else []))
        elif low == '?is':
            self.reply('IS,123456')
        elif low == '?baud' or low.startswith('=baud,'):
            if low.startswith('=baud,'):
                self.baud = int(cmd.split(',')[1])
            self.reply('BAUD,%d' % self.baud)
        elif low in ('?filttype,g', '?filttype,a') or low.startswith('=filttype,'):
            sensor = low.split(',')[1][:1]
            if low.startswith('='):
                kind = low.split(',')[2].upper()
                s['filttype,' + sensor] = 'BUTTER' if kind.startswith('BUTTER') else kind
                if len([p for p in cmd.split(',') if p]) > 3:
                    s['filttype,' + sensor] = 'SEMI,' + ','.join(cmd.split(',')[2:]).rstrip(',').upper()
            kind = s['filttype,' + sensor]
            if kind.startswith('SEMI,'):
                self.reply('FILTTYPE,%s,%s' % (sensor.upper(), kind[5:]))
            elif kind in ('CHEBY', 'BUTTER'):
                self.reply(standard_filter(sensor.upper(), kind, rate))
            else:
                self.reply('FILTTYPE,%s,%s' % (sensor.upper(), kind))
        elif low.startswith(('?fc', '=fc')):
            parts = cmd.split(',')
            sensor = parts[1].lower()
            if low.startswith('='):
                s['fc,' + sensor] = ','.join(parts[2:22])
                s['filttype,' + sensor] = 'CUSTOM'
            self.reply('FC,%s,%s' % (sensor.upper(), s['fc,' + sensor]))
        elif low[1:].split(',')[0] in ('dr', 'filten', 'linfmt', 'linunits', 'msync', 'outputfmt', 'rotfmt',
                                       'rotunits', 'tempunits', 'axes'):
            key = low[1:].split(',')[0]
            if low.startswith('='):
                s[key] = cmd.split(',', 1)[1].upper() if key != 'axes' else cmd.split(',', 1)[1]
            self.reply('%s,%s' % (key.upper(), s[key]))
        elif low == '=rstcfg':
            self.settings = defaults()
            self.reply('RSTCFG')
        elif low == '=restart,hard':
            self.debug, self.streaming, self.seq = False, True, 0
        elif low == '?volt':
            self.reply('VOLT,1.20,3.30,5.00')
        elif low == '?temp':
            self.reply('TEMP,25.0,25.1,25.2,25.3')
        elif low == '?mag':
            self.reply('MAG,0.21,-0.05,0.43,0.01,0.02,0.03')
        elif low.startswith('?fa,'):
            self.reply('FA,%s,1,0,0,0,1,0,0,0,1' % low[4:].upper())
        elif low == '?selftest':
            self.reply('SELFTEST,PASS')
        elif low == '?logs':
            self.reply('LOGS,INVALID')
        elif low == '?status':
            self.reply('STATUS,OK')
        elif low in ('=start', '=ttg', '=tti'):
            self.reply(low[1:].upper())
        elif low == '?testfilt':
            self.reply(*['%d,%.6f' % (i, math.exp(-i / 4.0)) for i in range(20)] + ['Gyro filter test complete'])

    def run(self):
        pending = b''
        next_tick = time.time()
        while True:
            timeout = max(0.0, next_tick - time.time())
            ready, _, _ = select.select([self.master], [], [], timeout)
            if ready:
                try:
                    pending += os.read(self.master, 4096)
                except OSError:
                    time.sleep(0.01)
                while True:
                    cut = min([i for i in (pending.find(b'\r'), pending.find(b'\n')) if i >= 0], default=-1)
                    if cut < 0:
                        break
                    self.command(pending[:cut].decode('latin-1'))
                    pending = pending[cut + 1:]
            if time.time() >= next_tick:
                next_tick += 0.01
                # Frames due in this 10 ms tick, carrying the fraction below 100 Hz over.
                self.credit += int(self.settings['dr']) / 100.0
                count, self.credit = int(self.credit), self.credit - int(self.credit)
                if self.streaming:
                    queued = self.queued()
                    for f in (self.frame(time.time()) for _ in range(count)):
                        if f and queued + len(f) < 4096:
                            self.write(f)
                            queued += len(f)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('--link', default='/dev/ttyUSB0', help='where the pty slave is linked')
    parser.add_argument('--baud', type=int, default=921600, help='the unit baud rate')
    parser.add_argument('--type', default='1775 IMU', help='the device type ?ws reports')
    parser.add_argument('--gen2', action='store_true', help='a Gen2 unit: ?ws adds GCB PCB HWID')
    args = parser.parse_args()
    device = Device(args)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    try:
        device.run()
    finally:
        if os.path.islink(args.link):
            os.remove(args.link)


if __name__ == '__main__':
    main()
