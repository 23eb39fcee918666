#!/usr/bin/env python3
"""STAND-IN, not part of the program: a plain stand-in for the CON1 LED controller.

It opens a pseudo-terminal, prints its path on the first line of its output and answers the
CON1 exchange on it: a command line (PRG for a project, FW for firmware), the lines, then END,
each line ending with CR LF. For PRG every record (#sov...#) must hold its checksum, the sum of
its fields; the answer is OK, or ERR and the first record that fails. What it received is
stored as project.con1 or firmware.txt in the folder given as the first argument.
"""
import os
import sys
import tty


def record_fault(line):
    """None when the record's checksum holds, else the reason."""
    try:
        values = [int(line[4]), int(line[5:7]), int(line[7:9]), int(line[9:11])]
        values += [int(line[11 + 3 * i:14 + 3 * i]) for i in range(5)]
        values.append(int(line[26]))
        if line[31] == "#" and int(line[27:31]) == sum(values):
            return None
    except (ValueError, IndexError):
        pass
    return "checksum " + line


def answer(command, lines, store):
    if command == "PRG":
        for line in lines:
            if line.startswith("#") and record_fault(line):
                return "ERR " + record_fault(line)
        name = "project.con1"
    elif command == "FW":
        name = "firmware.txt"
    else:
        return "ERR unknown command " + command
    with open(os.path.join(store, name), "w") as f:
        f.write("\n".join(lines) + "\n")
    return "OK"


def main():
    store = sys.argv[1] if len(sys.argv) > 1 else "."
    os.makedirs(store, exist_ok=True)
    master, slave = os.openpty()
    tty.setraw(slave)
    print(os.ttyname(slave), flush=True)
    pending = b""
    command, lines = None, []
    while True:
        data = os.read(master, 4096)
        if not data:
            break
        pending += data
        while b"\n" in pending:
            raw, pending = pending.split(b"\n", 1)
            line = raw.decode("utf-8", "replace").rstrip("\r")
            if command is None:
                command, lines = line, []
            elif line == "END":
                os.write(master, (answer(command, lines, store) + "\r\n").encode())
                command = None
            else:
                lines.append(line)


if __name__ == "__main__":
    main()
