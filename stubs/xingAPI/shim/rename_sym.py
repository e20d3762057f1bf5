#!/usr/bin/env python3
# Part of the stand-in for xingAPI.dll (not the vendor's code): renames one exported symbol of an
# ELF64 shared library in place. GNU ld reads '@' in a symbol name as a version, so the shim links
# `_ETK_SetMainWnd_4` and this script turns it into the literal `_ETK_SetMainWnd@4` that
# NativeMethods.cs binds. The library must be linked with --hash-style=sysv (only DT_HASH); the
# hash table is rebuilt for the new name.
import struct, sys

def elf_hash(name):
    h = 0
    for c in name:
        h = ((h << 4) + c) & 0xffffffff
        g = h & 0xf0000000
        if g:
            h ^= g >> 24
        h &= ~g & 0xffffffff
    return h

def main(path, old, new):
    old, new = old.encode(), new.encode()
    if len(old) != len(new):
        sys.exit("names must have the same length")
    data = bytearray(open(path, 'rb').read())
    if data[:4] != b'\x7fELF' or data[4] != 2 or data[5] != 1:
        sys.exit("not a little-endian ELF64 file")
    shoff, = struct.unpack_from('<Q', data, 0x28)
    shentsize, shnum, shstrndx = struct.unpack_from('<HHH', data, 0x3a)
    secs = []
    for i in range(shnum):
        name, typ, flags, addr, off, size, link, info, align, entsize = struct.unpack_from('<IIQQQQIIQQ', data, shoff + i * shentsize)
        secs.append(dict(name=name, type=typ, off=off, size=size, link=link, entsize=entsize))
    dynsym = next(s for s in secs if s['type'] == 11)          # SHT_DYNSYM
    hashsec = next((s for s in secs if s['type'] == 5), None)  # SHT_HASH
    if hashsec is None or any(s['type'] == 0x6ffffff6 for s in secs):
        sys.exit("link with -Wl,--hash-style=sysv")
    dynstr = secs[dynsym['link']]
    strtab = data[dynstr['off']:dynstr['off'] + dynstr['size']]
    pos = strtab.find(b'\0' + old + b'\0')
    if pos < 0:
        sys.exit("symbol %s not found" % old.decode())
    data[dynstr['off'] + pos + 1:dynstr['off'] + pos + 1 + len(new)] = new
    strtab = data[dynstr['off']:dynstr['off'] + dynstr['size']]
    # rebuild the SysV hash chains
    nsym = dynsym['size'] // dynsym['entsize']
    nbucket, nchain = struct.unpack_from('<II', data, hashsec['off'])
    buckets = [0] * nbucket
    chains = [0] * nchain
    for i in range(1, nsym):
        st_name, = struct.unpack_from('<I', data, dynsym['off'] + i * dynsym['entsize'])
        end = strtab.index(b'\0', st_name)
        b = elf_hash(bytes(strtab[st_name:end])) % nbucket
        chains[i] = buckets[b]
        buckets[b] = i
    struct.pack_into('<II%dI%dI' % (nbucket, nchain), data, hashsec['off'], nbucket, nchain, *(buckets + chains))
    open(path, 'wb').write(data)

if __name__ == '__main__':
    main(*sys.argv[1:4])
