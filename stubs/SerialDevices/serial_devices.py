#!/usr/bin/env python3
"""Stand-in for the till's serial devices (FrmFastSales): weighing scales and a customer display.

Each device is a pseudo-terminal whose other end is linked at the path given; the program's SerialPort
opens that path as it would open COM2 or /dev/ttyUSB0 (GENEL AYARLAR lists /dev/ttyS*, /dev/ttyUSB* and
/dev/ttyACM* only, so link there to pick it on that screen; any path can be put in the settings).

  --scale TYPE WEIGHT LINK   a scale answering with WEIGHT (kg) as FrmFastSales.ControlScale reads it:
        TEM    on the "8888" request, the line "+    1.250 kg"
        SELES  the line "ST,GS,+   1.250kg" again and again while the port is open
        CAS    on "$", the bare weight "1.250"
  --display LINK LOG         a customer display: what the program writes from an opening of the port to
                             its closing is appended to LOG as one line (openings within 20 ms share one)
  --mono-config FILE         writes Mono's /etc/mono/config plus one mapping, for MONO_CONFIG=FILE:
        Debian's Mono 6.8 sets the RTS line on SerialPort.Open (ioctl TIOCMGET); a pseudo-terminal has no
        modem lines and Linux 5.13+ answers ENOTTY, which this Mono takes as an error (it passes over the
        older EINVAL), so Open fails with "Inappropriate ioctl for device". The mapping sends Mono's
        set_signal to libc's abs, which does nothing and returns no error.

Prints "ready" once the links are in place, then serves until killed (and removes the links).
"""
import argparse, errno, os, pty, signal, time, tty

MONO_ENTRY = '\t<dllmap dll="MonoPosixHelper"><dllentry dll="libc.so.6" name="set_signal" target="abs"/></dllmap>\n'


class Port:
    """The device's end of a pseudo-terminal linked at link."""

    def __init__(self, link):
        self.master, slave = pty.openpty()
        tty.setraw(slave)
        name = os.ttyname(slave)
        os.close(slave)
        os.set_blocking(self.master, False)
        if os.path.lexists(link):
            os.unlink(link)
        os.symlink(name, link)
        self.link, self.got = link, b""

    def step(self):
        try:
            self.got += os.read(self.master, 4096)
        except BlockingIOError:
            pass
        except OSError as e:  # EIO: the program has the port closed
            if e.errno != errno.EIO:
                raise
            self.closed()
            return
        self.serve()

    def send(self, text):
        os.write(self.master, text.encode("ascii"))

    def closed(self):
        self.got = b""


class Scale(Port):
    def __init__(self, kind, weight, link):
        super().__init__(link)
        self.kind, self.weight, self.sent = kind, float(weight), 0

    def serve(self):
        if self.kind == "TEM" and b"8888" in self.got:
            self.send("+%9.3f kg\r\n" % self.weight)
            self.got = b""
        elif self.kind == "CAS" and b"$" in self.got:
            self.send("%.3f" % self.weight)
            self.got = b""
        elif self.kind == "SELES" and time.monotonic() - self.sent > 0.1:
            self.send("ST,GS,+%8.3fkg\r\n" % self.weight)
            self.sent = time.monotonic()


class Display(Port):
    def __init__(self, link, log):
        super().__init__(link)
        self.log = log
        open(log, "a").close()

    def serve(self):
        pass

    def closed(self):
        if self.got:
            with open(self.log, "a", encoding="latin-1") as f:
                f.write(self.got.decode("latin-1") + "\n")
        self.got = b""


def main():
    p = argparse.ArgumentParser(description="Serial scales and customer display on pseudo-terminals.")
    p.add_argument("--scale", nargs=3, action="append", default=[], metavar=("TYPE", "WEIGHT", "LINK"))
    p.add_argument("--display", nargs=2, action="append", default=[], metavar=("LINK", "LOG"))
    p.add_argument("--mono-config", metavar="FILE")
    a = p.parse_args()
    if a.mono_config:
        with open("/etc/mono/config") as f:
            text = f.read()
        # Before Mono's own MonoPosixHelper line: placed after it, Mono takes libc for all of that library's calls.
        with open(a.mono_config, "w") as f:
            f.write(text.replace("<configuration>\n", "<configuration>\n" + MONO_ENTRY, 1))
    ports = [Scale(kind.upper(), weight, link) for kind, weight, link in a.scale] + [Display(link, log) for link, log in a.display]
    print("ready", flush=True)
    signal.signal(signal.SIGTERM, lambda *_: exit())
    try:
        while True:
            for port in ports:
                port.step()
            time.sleep(0.02)
    finally:
        for port in ports:
            os.unlink(port.link)


if __name__ == "__main__":
    main()
