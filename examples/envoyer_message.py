#!/usr/bin/env python3
"""Does the browser's part: frames MESSAGE.json (4-byte little-endian length, then UTF-8), starts the
native-messaging host with it on standard input, and prints the decoded reply.
Usage: python3 examples/envoyer_message.py MESSAGE.json"""
import json
import os
import struct
import subprocess
import sys

racine = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
programme = os.path.join(racine, "src", "bin", "Debug", "net48", "CristalNet.NativeMessaging.Doc.exe")

with open(sys.argv[1], encoding="utf-8") as f:
    message = json.dumps(json.load(f)).encode("utf-8")

sortie = subprocess.run(["mono", programme], input=struct.pack("<I", len(message)) + message,
                        stdout=subprocess.PIPE, check=True).stdout
longueur = struct.unpack("<I", sortie[:4])[0]
print(json.dumps(json.loads(sortie[4:4 + longueur].decode("utf-8")), indent=2, ensure_ascii=False))
