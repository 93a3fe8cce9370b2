#!/usr/bin/env python3
"""Adds a CLDC (J2ME) "StackMap" attribute beside each StackMapTable in the Code attributes of a
javac-compiled class, for test data: no modern tool writes that older format.

StackMap: u2 number_of_entries, then per frame u2 byte_code_offset, u2 number_of_locals, the
locals, u2 number_of_stack_items, the stack items. Each item is a u1 tag (0 Top, 1 Integer,
2 Float, 3 Double, 4 Long, 5 Null, 6 UninitializedThis, 7 Object, 8 Uninitialized), followed by
a u2 for 7 (a CONSTANT_Class index) and 8 (the offset of the `new`). StackMapTable items are the
same, so its frames are copied, written out in full. The StackMapTable stays, so the JVM still
verifies the class. The constant pool must hold the UTF8 "StackMap" already (Frames.java keeps it
as a constant).

    javac --release 8 -g -d /tmp/frames tests/java/src/demo/Frames.java
    python3 tests/java/src/stackmap/make_stackmap.py /tmp/frames/demo/Frames.class \
        tests/java/classes/demo/Frames.class
"""
import re
import struct
import sys


class Reader:
    def __init__(self, data, pos):
        self.data, self.pos = data, pos

    def take(self, n):
        self.pos += n
        return self.data[self.pos - n:self.pos]

    def u1(self):
        return self.take(1)[0]

    def u2(self):
        return struct.unpack(">H", self.take(2))[0]

    def u4(self):
        return struct.unpack(">I", self.take(4))[0]


# Bytes after the tag of each constant pool entry other than UTF8 (tag 1).
POOL_SIZES = {3: 4, 4: 4, 5: 8, 6: 8, 7: 2, 8: 2, 9: 4, 10: 4, 11: 4, 12: 4,
              15: 3, 16: 2, 17: 4, 18: 4, 19: 2, 20: 2}
PRIMITIVES = {"I": 1, "Z": 1, "B": 1, "C": 1, "S": 1, "F": 2, "D": 3, "J": 4}


def read_pool(r):
    """UTF8 texts by index, and CONSTANT_Class indexes by class name."""
    utf8, class_names, i = {}, {}, 1
    count = r.u2()
    while i < count:
        tag = r.u1()
        if tag == 1:
            utf8[i] = r.take(r.u2()).decode("utf-8")
        elif tag == 7:
            class_names[i] = struct.unpack(">H", r.data[r.pos:r.pos + 2])[0]
        r.take(POOL_SIZES.get(tag, 0))
        i += 2 if tag in (5, 6) else 1
    return utf8, {utf8[name]: index for index, name in class_names.items()}


def u2(value):
    return struct.pack(">H", value)


def initial_locals(name, descriptor, static, this_class, classes):
    """The implicit first frame: `this`, then the parameters."""
    items = [] if static else [b"\x06" if name == "<init>" else b"\x07" + u2(this_class)]
    for t in re.findall(r"\[*(?:L[^;]*;|.)", descriptor[1:descriptor.index(")")]):
        if t in PRIMITIVES:
            items.append(bytes([PRIMITIVES[t]]))
        else:
            items.append(b"\x07" + u2(classes[t[1:-1] if t[0] == "L" else t]))
    return items


def item(r):
    tag = r.u1()
    return bytes([tag]) + (r.take(2) if tag in (7, 8) else b"")


def full_frames(r, locals_):
    """The StackMapTable's frames as (offset, locals, stack)."""
    frames, offset = [], -1
    for _ in range(r.u2()):
        kind = r.u1()
        if kind < 64:
            delta, stack = kind, []
        elif kind < 128:
            delta, stack = kind - 64, [item(r)]
        else:
            delta, stack = r.u2(), []
            if kind == 247:
                stack = [item(r)]
            elif kind < 251:
                locals_ = locals_[:kind - 251]
            elif 251 < kind < 255:
                locals_ = locals_ + [item(r) for _ in range(kind - 251)]
            elif kind == 255:
                locals_ = [item(r) for _ in range(r.u2())]
                stack = [item(r) for _ in range(r.u2())]
        offset += delta + 1
        frames.append((offset, locals_, stack))
    return frames


def stackmap(name_index, frames):
    body = u2(len(frames))
    for offset, locals_, stack in frames:
        body += u2(offset) + u2(len(locals_)) + b"".join(locals_)
        body += u2(len(stack)) + b"".join(stack)
    return u2(name_index) + struct.pack(">I", len(body)) + body


def main(source, target):
    data = open(source, "rb").read()
    r = Reader(data, 8)
    utf8, classes = read_pool(r)
    stackmap_name = next(i for i, text in utf8.items() if text == "StackMap")
    r.take(2)
    this_class = r.u2()
    r.take(2)
    r.take(2 * r.u2())
    edits = []  # (start, end, new bytes)
    for members in ("fields", "methods"):
        for _ in range(r.u2()):
            static, name, descriptor = r.u2() & 0x0008, utf8[r.u2()], utf8[r.u2()]
            for _ in range(r.u2()):
                attribute, length_at = utf8[r.u2()], r.pos
                length = r.u4()
                end = r.pos + length
                if attribute == "Code":
                    r.take(4)
                    r.take(r.u4())
                    r.take(8 * r.u2())
                    count_at = r.pos
                    count = r.u2()
                    for _ in range(count):
                        sub, sub_length = utf8[r.u2()], r.u4()
                        sub_end = r.pos + sub_length
                        if sub == "StackMapTable":
                            frames = full_frames(r, initial_locals(name, descriptor, static, this_class, classes))
                            added = stackmap(stackmap_name, frames)
                            edits += [(length_at, length_at + 4, struct.pack(">I", length + len(added))),
                                      (count_at, count_at + 2, u2(count + 1)), (end, end, added)]
                        r.pos = sub_end
                r.pos = end
    for start, stop, new in sorted(edits, reverse=True):
        data = data[:start] + new + data[stop:]
    open(target, "wb").write(data)


if __name__ == "__main__":
    main(sys.argv[1], sys.argv[2])
