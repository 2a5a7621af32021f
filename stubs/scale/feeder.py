#!/usr/bin/env python3
# Stand-in for the weighbridge indicator: keeps sending the current weight, as a plain ASCII
# line of digits and "kg" ended by CR LF, into the indicator end of the socat pty pair.
# The weight is the number in the file WEIGHT (set it with stubs/scale/weigh).
# usage: feeder.py INDICATOR_PTY PROGRAM_PTY WEIGHT
import os, sys, termios, time

indicator, program, weight_file = sys.argv[1:4]
out = os.open(indicator, os.O_WRONLY | os.O_NOCTTY)
# Holding the program's end open keeps socat's pair up while the program closes and reopens
# COM1; what the program has not read yet is dropped before each line, so it reads the latest.
hold = os.open(program, os.O_RDWR | os.O_NOCTTY | os.O_NONBLOCK)
while True:
    try:
        weight = int(open(weight_file).read().strip() or 0)
    except (OSError, ValueError):
        weight = 0
    termios.tcflush(hold, termios.TCIFLUSH)
    os.write(out, b"%8dkg\r\n" % weight)
    time.sleep(0.2)
