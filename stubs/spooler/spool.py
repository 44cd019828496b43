#!/usr/bin/env python3
# Stand-in for the EMFWriter printer driver: spools a plain-text file as that driver would
# (one EMF per page, <id>.EWI in a job folder, <id>.EOJ in the spool folder, in the layout
# src/Modules/EMFWriter reads) and starts the program with -j:<id> -endConv.
#
# Usage: spool.py [options] FILE
#   form feeds split FILE into pages; --paper / --orientation take one value or a comma list,
#   one per page (the last value repeats), e.g. --orientation portrait,landscape,portrait
#   --no-start   only spool;  --exe PATH (or $SPOOL_EXE) the program to start with mono
#   --register   also write the driver's registry value (Mono's registry) and stop if no FILE
# All integers are little-endian; strings are UTF-16LE in fixed-size, NUL-padded fields.
#   .EOJ: signature, version 1, page count, status, error code, job folder, job id, SYSTEMTIME
#   .EWI: signature, file size, blocks of {type, version, size (with this 12-byte header)}:
#         header (offsets of doc/page/font blocks), docinfo v1, one pageinfo per page, fontinfo
import argparse, datetime, getpass, os, struct, subprocess

SIGNATURE = 0x4B4D4544                  # EPD_EMFWriter_EOJ/EWI.KMEDEVMODE_SIGNATURE
TYPE_HEADER, TYPE_DOC, TYPE_PAGE, TYPE_FONT = 0x10000, 0x20000, 0x40000, 0x80000
NAMESIZE = 520                          # job/owner/document/thumbnail/EMF/font name fields, bytes
FORMNAMESIZE = 64
DPI = 600
USERDIR = 'Lorvolin/Lorvolin Easy Print Utility'
REGKEY = 'software/emfwriter'           # Settings EPD_EMFWriterRegKey, as Mono stores it
# name: (DMPAPER_*, width, length in 0.1 mm, form name)
PAPERS = {'letter': (1, 2159, 2794, 'Letter'), 'legal': (5, 2159, 3556, 'Legal'),
          'a3': (8, 2970, 4200, 'A3'), 'a4': (9, 2100, 2970, 'A4'), 'a5': (11, 1480, 2100, 'A5'),
          'b4': (12, 2570, 3640, 'B4 (JIS)'), 'b5': (13, 1820, 2570, 'B5 (JIS)')}


def wstr(s, size):
    b = s.encode('utf-16-le')[:size - 2]
    return b + b'\0' * (size - len(b))


def systemtime(t):
    return struct.pack('<8h', t.year, t.month, (t.weekday() + 1) % 7, t.day,
                       t.hour, t.minute, t.second, t.microsecond // 1000)


def block(typ, body, version=1):
    return struct.pack('<3I', typ, version, 12 + len(body)) + body


# ---- EMF -----------------------------------------------------------------------------------
def rec(typ, body):
    return struct.pack('<2I', typ, 8 + len(body)) + body


def polygon16(pts):
    xs, ys = [p[0] for p in pts], [p[1] for p in pts]
    return rec(86, struct.pack('<4iI', min(xs), min(ys), max(xs), max(ys), len(pts))
               + b''.join(struct.pack('<2h', x, y) for x, y in pts))


def box(x0, y0, x1, y1):
    return polygon16([(x0, y0), (x1, y0), (x1, y1), (x0, y1)])


SEGS = {'0': 'abcdef', '1': 'bc', '2': 'abged', '3': 'abgcd', '4': 'fgbc',
        '5': 'afgcd', '6': 'afgedc', '7': 'abc', '8': 'abcdefg', '9': 'abcdfg'}


def digits(text, cx, cy, maxw, maxh):
    # 7-segment digits centred on (cx, cy) with a bar under them, so 6 and 9 stay apart upside down
    n = len(text)
    w = int(min(maxw / (n + (n - 1) / 3.0), maxh / 2.4))
    h, t, gap = 2 * w, max(w // 5, 1), w // 3
    x = cx - (n * w + (n - 1) * gap) // 2
    y = cy - h // 2
    out = []
    for ch in text:
        r = {'a': (x, y, x + w, y + t), 'd': (x, y + h - t, x + w, y + h),
             'g': (x, y + (h - t) // 2, x + w, y + (h + t) // 2),
             'f': (x, y, x + t, y + h // 2), 'b': (x + w - t, y, x + w, y + h // 2),
             'e': (x, y + h // 2, x + t, y + h), 'c': (x + w - t, y + h // 2, x + w, y + h)}
        out += [box(*r[s]) for s in SEGS[ch]]
        x += w + gap
    out.append(box(cx - (n * w + (n - 1) * gap) // 2, y + h + t, x - gap, y + h + 2 * t))
    return out


def make_emf(lines, pageno, wpx, hpx, w01mm, h01mm):
    font_h, adv, margin = DPI // 6, DPI // 10, DPI // 2       # 12 pt Courier New, 10 cpi
    logfont = struct.pack('<5i8B', -font_h, 0, 0, 0, 400, 0, 0, 0, 1, 0, 0, 0, 0x31) \
        + wstr('Courier New', 64)
    # each object is selected right after it is created: libgdiplus needs that order
    recs = [rec(18, struct.pack('<I', 1)),                      # EMR_SETBKMODE TRANSPARENT
            rec(39, struct.pack('<4I', 1, 0, 0x808080, 0)),     # EMR_CREATEBRUSHINDIRECT solid grey
            rec(37, struct.pack('<I', 1)),                      # EMR_SELECTOBJECT
            rec(37, struct.pack('<I', 0x80000008))]             # stock NULL_PEN
    recs += digits(str(pageno), wpx // 2, hpx // 2, wpx * 7 // 10, hpx * 4 // 10)
    recs += [rec(82, struct.pack('<I', 2) + logfont),           # EMR_EXTCREATEFONTINDIRECTW
             rec(37, struct.pack('<I', 2)), rec(24, struct.pack('<I', 0))]  # select, SETTEXTCOLOR
    scale = 2540.0 / DPI                                        # .01 mm per device unit
    for i, line in enumerate(lines):
        line = line.expandtabs(8).rstrip()
        y = margin + i * font_h * 6 // 5
        if y + font_h > hpx - margin:
            break
        if not line:
            continue
        s = line.encode('utf-16-le')
        n = len(s) // 2
        s += b'\0' * (-len(s) % 4)
        body = struct.pack('<4iIff', margin, y, margin + n * adv - 1, y + font_h - 1, 1, scale, scale)
        body += struct.pack('<2iIII4iI', margin, y, n, 76, 0, 0, 0, -1, -1, 76 + len(s))
        recs.append(rec(84, body + s + struct.pack('<%dI' % n, *([adv] * n))))  # EMR_EXTTEXTOUTW
    recs.append(rec(14, struct.pack('<3I', 0, 16, 20)))        # EMR_EOF
    size = 88 + sum(len(r) for r in recs)
    # the 88-byte EMR_HEADER without extensions: libgdiplus reads records from byte 88 on
    header = struct.pack('<2I4i4i2I2I2H3I2i2i', 1, 88,
                         0, 0, wpx - 1, hpx - 1, 0, 0, w01mm * 10 - 1, h01mm * 10 - 1,
                         0x464D4520, 0x10000, size, len(recs) + 1, 3, 0, 0, 0, 0,
                         wpx, hpx, round(w01mm / 10.0), round(h01mm / 10.0))
    return header + b''.join(recs)


# ---- job -----------------------------------------------------------------------------------
def per_page(value, n):
    vals = [v.strip().lower() for v in value.split(',')]
    return [vals[min(i, len(vals) - 1)] for i in range(n)]


def spool_dir(appdata):
    return os.path.join(os.path.dirname(appdata), 'LocalLow', USERDIR, 'spool')


def next_job_id(spool):
    counter = os.path.join(spool, 'LASTJOBID')
    jid = int(open(counter).read()) + 1 if os.path.exists(counter) else 1
    while os.path.exists(os.path.join(spool, str(jid))) or os.path.exists(os.path.join(spool, '%d.EOJ' % jid)):
        jid += 1
    with open(counter, 'w') as f:
        f.write(str(jid))
    return jid


def spool(args, appdata):
    text = open(args.file, encoding='utf-8', errors='replace').read().replace('\r\n', '\n')
    pages = text.split('\f')
    if len(pages) > 1 and pages[-1].strip('\n') == '':
        pages.pop()
    papers, orients = per_page(args.paper, len(pages)), per_page(args.orientation, len(pages))
    spool = spool_dir(appdata)
    os.makedirs(spool, exist_ok=True)
    jid = args.job_id or next_job_id(spool)
    folder = os.path.join(spool, str(jid))
    os.makedirs(folder)
    now = datetime.datetime.now()
    title = args.title or os.path.basename(args.file)

    pageinfos = b''
    for i, page in enumerate(pages):
        dm, w, h, form = PAPERS[papers[i]]
        land = orients[i].startswith('l')
        pw, ph = (h, w) if land else (w, h)
        emf = 'page%04d.emf' % (i + 1)
        with open(os.path.join(folder, emf), 'wb') as f:
            f.write(make_emf(page.strip('\n').split('\n'), i + 1, round(pw * DPI / 254.0),
                             round(ph * DPI / 254.0), pw, ph))
        pageinfos += block(TYPE_PAGE, struct.pack('<2I6h', 0, i + 1, DPI, DPI, dm, w, h, 2 if land else 1)
                           + wstr(form, FORMNAMESIZE) + wstr(emf, NAMESIZE) + wstr('', NAMESIZE))

    docinfo = block(TYPE_DOC, struct.pack('<2I', 2, len(pages)) + wstr(title, NAMESIZE)
                    + wstr(getpass.getuser(), NAMESIZE) + systemtime(now)
                    + wstr(title, NAMESIZE) + wstr('', NAMESIZE))
    fontinfo = block(TYPE_FONT, struct.pack('<I', 0))
    off_doc = 8 + 24
    body = block(TYPE_HEADER, struct.pack('<3I', off_doc, off_doc + len(docinfo),
                                          off_doc + len(docinfo) + len(pageinfos))) \
        + docinfo + pageinfos + fontinfo
    with open(os.path.join(folder, '%d.EWI' % jid), 'wb') as f:
        f.write(struct.pack('<2I', SIGNATURE, 8 + len(body)) + body)

    eoj = os.path.join(spool, '%d.EOJ' % jid)
    with open(eoj + '.tmp', 'wb') as f:
        f.write(struct.pack('<5I', SIGNATURE, 1, len(pages), 0, 0) + wstr(folder, NAMESIZE)
                + struct.pack('<I', jid) + systemtime(now))
    os.rename(eoj + '.tmp', eoj)
    return jid


def register():
    key = os.path.join(os.environ.get('MONO_REGISTRY_PATH', '/etc/mono/registry'), 'LocalMachine', REGKEY)
    os.makedirs(key, exist_ok=True)
    with open(os.path.join(key, 'values.xml'), 'w') as f:
        f.write('<values>\n<value name="EWSpoolFolder"\ntype="string">%s\\spool</value>\n</values>\n'
                % USERDIR.replace('/', '\\'))


def main():
    p = argparse.ArgumentParser(description='Spool a text file as the EMFWriter driver would.')
    p.add_argument('file', nargs='?')
    p.add_argument('--paper', default='a4', help='|'.join(PAPERS) + ', or a comma list per page')
    p.add_argument('--orientation', default='portrait', help='portrait|landscape, or a comma list')
    p.add_argument('--title', help='document name (default: the file name)')
    p.add_argument('--job-id', type=int)
    # the same default and environment as start.sh, so that the program has one set of folders
    p.add_argument('--appdata', default=os.environ.get('APPDATA') or os.path.expanduser('~/AppData/Roaming'))
    p.add_argument('--exe', default=os.environ.get('SPOOL_EXE') or os.path.join(
        os.path.dirname(os.path.abspath(__file__)), '../../src/bin/Debug/net48/PrintFront.exe'))
    p.add_argument('--no-start', action='store_true')
    p.add_argument('--register', action='store_true')
    args = p.parse_args()
    if args.register:
        register()
        if not args.file:
            return
    if not args.file:
        p.error('no file')
    for v in args.paper.split(','):
        if v.strip().lower() not in PAPERS:
            p.error('unknown paper ' + v)
    jid = spool(args, args.appdata)
    print(jid)
    if not args.no_start:
        env = dict(os.environ, APPDATA=args.appdata, XDG_CONFIG_HOME=args.appdata, MONO_IOMAP='all')
        subprocess.Popen(['mono', os.path.abspath(args.exe), '-j:%d' % jid, '-endConv'], env=env,
                         cwd=os.path.dirname(os.path.abspath(args.exe)), start_new_session=True)


if __name__ == '__main__':
    main()
