#!/usr/bin/env python3
"""Stand-in for the ColorPro Wheel, a USB dial these machines lack, for runs and tests.

Listens on the Unix socket that stubs/hidapi.c reaches (COLORPRO_WHEEL_SOCKET, by default
colorpro-wheel.sock in TMPDIR or /tmp); each report is one message. Answers the start report
{0, 1} with ready {0, 0x10}, or busy {0, 0x11} when started with --busy, and sends input only
between a start and the stop report {0, 2}. Reads commands line by line on its input: right, left
and press send {0, 1}, {0, 2} and {0, 3}; unplug closes the connections and stops listening, as a
pulled cable does. Usage: wheel_emulator.py [--busy]
"""
import os
import socket
import sys
import threading

INPUTS = {"right": 1, "left": 2, "press": 3}
busy = "--busy" in sys.argv[1:]
connections = set()
started = set()
lock = threading.Lock()


def serve(connection):
    while True:
        try:
            report = connection.recv(64)
        except OSError:
            break
        if len(report) < 2:
            break
        with lock:
            if report[1] == 1:
                connection.send(bytes([0, 0x11 if busy else 0x10]))
                if not busy:
                    started.add(connection)
            elif report[1] == 2:
                started.discard(connection)
    with lock:
        started.discard(connection)
        connections.discard(connection)
    connection.close()


def accept(listener):
    while True:
        connection, _ = listener.accept()
        with lock:
            connections.add(connection)
        threading.Thread(target=serve, args=(connection,), daemon=True).start()


if __name__ == "__main__":
    path = os.environ.get("COLORPRO_WHEEL_SOCKET") or os.path.join(os.environ.get("TMPDIR") or "/tmp", "colorpro-wheel.sock")
    if os.path.exists(path):
        os.unlink(path)
    listener = socket.socket(socket.AF_UNIX, socket.SOCK_SEQPACKET)
    listener.bind(path)
    listener.listen()
    threading.Thread(target=accept, args=(listener,), daemon=True).start()
    print("listening on " + path + ("; the hub is busy" if busy else ""), flush=True)
    for line in sys.stdin:
        command = line.strip()
        if command == "unplug":
            with lock:
                for connection in connections:
                    connection.shutdown(socket.SHUT_RDWR)
            listener.close()
            os.unlink(path)
            break
        elif command in INPUTS:
            with lock:
                for connection in started:
                    connection.send(bytes([0, INPUTS[command]]))
                if not started:
                    print("the wheel is not started: " + command + " not sent", file=sys.stderr)
        elif command:
            print("commands: right, left, press, unplug", file=sys.stderr)
    else:
        # Input ended without unplug: the wheel stays plugged in until the emulator is stopped.
        threading.Event().wait()
