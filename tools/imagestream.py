#!/usr/bin/env python3
# Build helper: prints a resx <data> entry holding an ImageListStreamer of COUNT blank (white) images.
# Usage: python3 tools/imagestream.py NAME COUNT [WIDTHxHEIGHT]   e.g. imagestream.py powerImageList.ImageStream 2 16x16
import base64, struct, sys

def lps(s):
	b, n, out = s.encode(), len(s.encode()), b""
	while n >= 0x80:
		out += bytes([n & 0x7F | 0x80]); n >>= 7
	return out + bytes([n]) + b

def rle(data):
	out, i = b"", 0
	while i < len(data):
		n = 1
		while i + n < len(data) and data[i + n] == data[i] and n < 255:
			n += 1
		out += bytes([n, data[i]]); i += n
	return out

def blob(count, cx, cy):
	w = count * cx; stride = (w * 3 + 3) & ~3
	# BMP strip; bfSize holds only the header size: the reader takes bfSize + biSizeImage as the length
	bmp = b"BM" + struct.pack("<IHHI", 54, 0, 0, 54) + struct.pack("<iiiHHIIiiII", 40, w, cy, 1, 24, 0, stride * cy, 3780, 3780, 0, 0)
	bmp += b"\xff" * (stride * cy)
	il = b"IL" + struct.pack("<HHHHHHIH4h", 0x101, count, count, count, cx, cy, 0xFFFFFFFF, 0x21, -1, -1, -1, -1)
	return b"MSFt" + rle(il + bmp)

def stream(data):
	# BinaryFormatter stream of one System.Windows.Forms.ImageListStreamer with member Data (byte[])
	lib = "System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
	s = b"\x00" + struct.pack("<iiii", 1, -1, 1, 0) + b"\x0c" + struct.pack("<i", 2) + lps(lib)
	s += b"\x05" + struct.pack("<i", 1) + lps("System.Windows.Forms.ImageListStreamer") + struct.pack("<i", 1) + lps("Data")
	s += b"\x07\x02" + struct.pack("<i", 2) + b"\x09" + struct.pack("<i", 3)
	s += b"\x0f" + struct.pack("<ii", 3, len(data)) + b"\x02" + data + b"\x0b"
	return s

name, count = sys.argv[1], int(sys.argv[2])
cx, cy = map(int, (sys.argv[3] if len(sys.argv) > 3 else "16x16").split("x"))
b64 = base64.b64encode(stream(blob(count, cx, cy))).decode()
print('  <data name="%s" mimetype="application/x-microsoft.net.object.binary.base64">\n    <value>%s</value>\n  </data>' % (name, b64))
