#!/usr/bin/python3
"""Makes the placeholder content in src/Content: run from the repository root as
`/usr/bin/python3 tools/make_content.py` (needs Debian's python3-pil and fonts-dejavu-core).

Textures are flat rectangles of one colour each, at the size the code implies, written as
XNB files (DesktopGL, LZ4-compressed, SurfaceFormat.Color, premultiplied alpha). The code
loads some assets under two spellings (images/ and Images/, Splats/splat1 and splats/Splat1);
each spelling gets its own file, because file names are case-sensitive here.

Sheet layouts, for the Sprite class's Modify... methods to match:
  player sheets (images/Player/NAME, NAME2 and Images/Player/NAME): 4 frames wide x 2 rows.
      Columns 0-3 are the throw animation (column 0 is also the standing frame);
      row 0 is the normal look, row 1 the invincibility flash look.
  images/kangaroo: 2 frames wide x 1 row, 131x100 each: column 0 rising ("Up"), column 1 falling.
  images/Snake: 2 frames wide x 1 row, 80x80 each: column 0 still, column 1 attacking.
  people, kids, seagull and alligator: 10 frames wide x 1 row, as the code passes.

Fonts: ASCII 32-126 rendered from DejaVu Sans at the size in brackets below, white on
transparent; DefaultCharacter '?'.

Audio: XACT settings (one category), a wave bank holding one 0.25 s silence (16-bit mono PCM,
8 kHz) and a sound bank whose cues all play it once, except Menu, which loops it until stopped.

Videos/splash: read by the Video stand-in in stubs/Video.cs (width, height, duration in ms).
"""
import os, struct
from PIL import Image, ImageDraw, ImageFont

OUT = 'src/Content'
FULL = (1280, 720)
PEOPLE, KIDS = (570, 111), (480, 70)
CHARACTERS = {'Maxwell': (77, 126), 'Welletta': (77, 126), 'Marcell': (77, 126), 'Angel': (50, 90),
              'Devil': (77, 90), 'Ninjabread': (77, 93), 'Gregory': (132, 139), 'Georgina': (125, 134)}
BROWN = (110, 70, 20)

# (colour (r, g, b[, alpha]), (width, height), asset names)
TEXTURES = [
    ((70, 130, 70), FULL, ['Backgrounds/Chapter1Background']),
    ((70, 110, 140), FULL, ['Backgrounds/Chapter2Background']),
    ((140, 110, 70), FULL, ['Backgrounds/Chapter3Background']),
    ((60, 60, 120), FULL, ['Backgrounds/menu', 'Backgrounds/Store']),
    ((90, 90, 160), FULL, ['Backgrounds/MenuOptions', 'Backgrounds/StoreItems']),
    ((100, 100, 100), FULL, ['Backgrounds/Pause']),
    ((200, 160, 60), (800, 400), ['Backgrounds/TitlePoo']),
    ((180, 180, 220), (400, 300), ['Backgrounds/chapter1', 'Backgrounds/chapter2', 'Backgrounds/chapter3']),
    # Drawn at (372, 420) with a full-screen source rectangle: 908x300 shows; see-through.
    ((140, 200, 240, 96), (908, 300), ['Backgrounds/hud']),
    ((170, 170, 170), (150, 100), ['LevelSelect/lvl%d' % i for i in range(1, 11)] + ['LevelSelect/lvlLocked']),
    ((255, 230, 0, 110), (150, 100), ['LevelSelect/lvlselect']),
    ((220, 220, 220), (64, 64), ['Controller/' + n for n in 'X A B Y LS RS LeftThumbstick RightTrigger'.split()]),
    ((190, 150, 110), (300, 400), ['Intros/ZooOwner', 'Intros/Maxwell', 'Intros/AngelMonkey', 'Intros/DevilMonkey']),
    ((245, 245, 245), (400, 200), ['Intros/MaxwellBubble', 'Intros/AngelBubble', 'Intros/DevilBubble',
                                   'Images/PowerUps/StoreBubble']),
    ((90, 160, 200), (150, 150), ['Images/PowerUps/' + n for n in ['Laxative', 'Shovel', 'Fan', 'Skate', 'Barny']
                                  + list(CHARACTERS)]),
    ((200, 60, 160), (100, 100), ['Images/Player/Umbrella', 'images/Player/Umbrella',
                                  'images/Player/Umbrella1', 'images/Player/Umbrella2']),
    ((170, 170, 200), (300, 300), ['Images/CreditOne', 'Images/CreditTwo', 'Images/CreditThree']),
    (BROWN, (20, 20), ['Images/splats/Splat%d' % i for i in range(1, 11)]
                      + ['images/Splats/splat%d' % i for i in range(1, 11)]),
    (BROWN, (200, 200), ['Images/splats/MenuSplat1', 'Images/splats/MenuSplat2', 'Images/splats/MenuSplat3',
                         'images/Poo']),
    ((220, 150, 110), PEOPLE, ['images/Adults/man%d' % i for i in range(20)]
                              + ['images/Adults/woman%d' % i for i in range(19)]
                              + ['images/Adults/ZooOwner', 'images/Adults/ZooKeeperMan', 'images/Adults/ZooKeeperWoman']),
    ((220, 150, 110), (180, 400), ['images/Adults/Owner']),
    ((240, 180, 140), KIDS, ['images/Kids/boy%d' % i for i in range(6)] + ['images/Kids/girl%d' % i for i in range(6)]),
    ((250, 250, 120), (80, 64), ['images/Hits/Hit%d' % i for i in range(15)]),
    ((240, 220, 50), (15, 36), ['images/banana']),
    ((240, 240, 240), (450, 35), ['images/seagull']),
    ((250, 250, 250), (8, 14), ['images/seagullPoo']),
    ((240, 240, 240), (10, 20), ['images/CigButt']),
    ((120, 80, 40), (33, 36), ['images/coconut']),
    ((60, 140, 60), (1500, 39), ['images/Alligator']),
    ((150, 110, 70), (100, 80), ['images/Hawk']),
    ((200, 140, 80), (2 * 131, 100), ['images/kangaroo']),
    ((80, 160, 60), (2 * 80, 80), ['images/Snake']),
    ((200, 60, 60), (345, 285), ['images/Projectiles/blueCan', 'images/Projectiles/orangeCan', 'images/Projectiles/redCan']),
    ((200, 60, 60), (286, 244), ['images/Projectiles/crispPacket', 'images/Projectiles/rubbishPaper']),
    ((120, 120, 170), (216, 150), ['images/Objects/animalCrate']),
    ((120, 120, 170), (814, 250), ['images/Objects/coach']),
    ((120, 120, 170), (187, 130), ['images/Objects/crate', 'images/Objects/dangerCrate']),
    ((120, 120, 170), (115, 165), ['images/Objects/crateUp']),
    ((120, 120, 170), (55, 80), ['images/Objects/Bin']),
    ((120, 120, 170), (130, 170), ['images/Objects/HotDogs', 'images/Objects/Sodas']),
    ((120, 120, 170), (199, 120), ['images/Objects/dumbster']),
    ((120, 120, 170), (75, 100), ['images/Objects/WheelieBinGreen', 'images/Objects/WheelieBinBlack',
                                  'images/Objects/WheelieBinBlue']),
    ((120, 120, 170), (98, 150), ['images/Objects/Portaloo']),
] + [((150, 100, 50), (4 * w, 2 * h), ['images/Player/' + n, 'images/Player/%s2' % n, 'Images/Player/' + n])
     for n, (w, h) in CHARACTERS.items()]

DEJAVU = '/usr/share/fonts/truetype/dejavu/'
FONTS = [('comicsans', 'DejaVuSans.ttf', 24), ('comicspeach', 'DejaVuSans.ttf', 22),
         ('boopee30', 'DejaVuSans-Bold.ttf', 30), ('boopee45', 'DejaVuSans-Bold.ttf', 45),
         ('boopee50', 'DejaVuSans-Bold.ttf', 50), ('boopeeTime', 'DejaVuSans.ttf', 18)]

CUES = ['Menu', 'Alarm', 'CountDown', 'Eat', 'Bounce', 'Hit', 'Snake', 'Monkey', 'Attack', 'Seagull', 'Chimp',
        'AlligatorHiss', 'Hawk', 'Woman', 'Man', 'Boy', 'Girl', 'RangerMan', 'RangerWoman', 'ZooOwner',
        'alligator', 'Kangaroo', 'seagullPoo', 'coconut']


def lz4(data):
    """LZ4 block compression (greedy, 64 KiB window), as MonoGame's Lz4DecoderStream reads it."""
    out, table, i, anchor, n = bytearray(), {}, 0, 0, len(data)

    def length(x):  # the extra length bytes after a 15 in a token
        while x >= 255:
            out.append(255)
            x -= 255
        out.append(x)
    while i + 12 <= n:
        j = table.get(data[i:i + 4], -1)
        table[data[i:i + 4]] = i
        if j < 0 or i - j > 65535:
            i += 1
            continue
        m, limit = 4, n - 5 - i
        while m + 256 <= limit and data[j + m:j + m + 256] == data[i + m:i + m + 256]:
            m += 256
        while m < limit and data[j + m] == data[i + m]:
            m += 1
        lit = i - anchor
        out.append(min(lit, 15) << 4 | min(m - 4, 15))
        if lit >= 15:
            length(lit - 15)
        out += data[anchor:i] + struct.pack('<H', i - j)
        if m - 4 >= 15:
            length(m - 19)
        i = anchor = i + m
    lit = n - anchor
    out.append(min(lit, 15) << 4)
    if lit >= 15:
        length(lit - 15)
    return bytes(out + data[anchor:])


def uvarint(x):
    b = bytearray()
    while x >= 128:
        b.append(x & 127 | 128)
        x >>= 7
    return bytes(b + bytes([x]))


def string(s):
    return uvarint(len(s.encode())) + s.encode()


def i32(*xs):
    return struct.pack('<%di' % len(xs), *xs)


def write(name, data):
    path = os.path.join(OUT, name)
    os.makedirs(os.path.dirname(path), exist_ok=True)
    with open(path, 'wb') as f:
        f.write(data)


def xnb(name, readers, body):
    """An XNB for DesktopGL ('d'), version 5, LZ4-compressed (flag 0x40), no shared resources."""
    data = uvarint(len(readers)) + b''.join(string(r) + i32(0) for r in readers) + uvarint(0) + body
    packed = lz4(data)
    write(name + '.xnb', b'XNBd\x05\x40' + i32(14 + len(packed), len(data)) + packed)


def texture(width, height, pixels):
    """Texture2DReader's data: Color format, one mip level."""
    return i32(0, width, height, 1, len(pixels)) + pixels


TEXTURE_READER = 'Microsoft.Xna.Framework.Content.Texture2DReader, MonoGame.Framework'
for colour, (w, h), names in TEXTURES:
    r, g, b, a = colour + (255,) * (4 - len(colour))
    pixel = bytes([r * a // 255, g * a // 255, b * a // 255, a])  # premultiplied
    for name in names:
        xnb(name, [TEXTURE_READER], uvarint(1) + texture(w, h, pixel * (w * h)))

LIST = 'Microsoft.Xna.Framework.Content.ListReader`1[[%s]], MonoGame.Framework'
FONT_READERS = ['Microsoft.Xna.Framework.Content.SpriteFontReader, MonoGame.Framework', TEXTURE_READER,
                LIST % 'Microsoft.Xna.Framework.Rectangle, MonoGame.Framework',
                'Microsoft.Xna.Framework.Content.RectangleReader, MonoGame.Framework',
                LIST % 'System.Char', 'Microsoft.Xna.Framework.Content.CharReader, MonoGame.Framework',
                LIST % 'Microsoft.Xna.Framework.Vector3, MonoGame.Framework',
                'Microsoft.Xna.Framework.Content.Vector3Reader, MonoGame.Framework']
for name, file, size in FONTS:
    font = ImageFont.truetype(DEJAVU + file, size)
    ascent, descent = font.getmetrics()
    height = max([ascent + descent] + [font.getbbox(chr(c))[3] for c in range(32, 127)])
    width, x, y, glyphs = 512 if size < 40 else 1024, 0, 0, []
    for c in range(32, 127):  # each glyph is its ink's width by the line's height, one pixel apart
        left, _, right, _ = font.getbbox(chr(c))
        if x + right - left > width:
            x, y = 0, y + height + 1
        glyphs.append((chr(c), x, y, left, right - left, font.getlength(chr(c)) - right))
        x += right - left + 1
    image = Image.new('L', (width, y + height))
    draw = ImageDraw.Draw(image)
    for char, x, y, left, w, rest in glyphs:
        draw.text((x - left, y), char, font=font, fill=255)
    n = len(glyphs)
    body = (uvarint(1) + uvarint(2) + texture(width, y + height, Image.merge('RGBA', [image] * 4).tobytes())
            + uvarint(3) + i32(n) + b''.join(i32(x, y, w, height) for _, x, y, _, w, _ in glyphs)
            + uvarint(3) + i32(n) + b''.join(i32(0, 0, w, height) for _, _, _, _, w, _ in glyphs)
            + uvarint(5) + i32(n) + ''.join(g[0] for g in glyphs).encode()
            + i32(height) + struct.pack('<f', 0)
            + uvarint(7) + i32(n) + b''.join(struct.pack('<3f', left, w, rest) for _, _, _, left, w, rest in glyphs)
            + b'\x01?')
    xnb('Fonts/' + name, FONT_READERS, body)

xnb('Videos/splash', ['Microsoft.Xna.Framework.Content.VideoReader, Monkey'], uvarint(1) + i32(1280, 720, 3000))

# XACT global settings: header (77 bytes), one category "Global" (no instance limit, 0 dB),
# no variables, RPC curves or DSP presets.
write('Audio/GameAudio.xgs',
      struct.pack('<4sHHHIIB7H11I', b'XGSF', 46, 42, 0, 0, 0, 1, 1, 0, 0, 0, 0, 0, 0,
                  77, 94, 0, 0, 0, 0, 87, 94, 0, 0, 0)
      + struct.pack('<BHHBHBB', 255, 0, 0, 0, 0xFFFF, 180, 0) + b'Global\0')

# Wave bank: header with 5 segments (bank data, entry metadata, seek tables, names, wave data).
RATE, SAMPLES = 8000, 2000
wave = bytes(2 * SAMPLES)
wave_format = 0 | 1 << 2 | RATE << 5 | 2 << 23 | 1 << 31  # PCM, mono, 8 kHz, block align 2, 16-bit
write('Audio/Wave Bank.xwb',
      struct.pack('<4sii10i', b'WBND', 46, 44, 52, 96, 148, 24, 0, 0, 0, 0, 172, len(wave))
      + struct.pack('<ii64siiiiq', 0, 1, b'Wave Bank', 24, 64, 4, 0, 0)
      + struct.pack('<iIiiii', SAMPLES << 4, wave_format, 0, len(wave), 0, 0) + wave)

# Sound bank: header (74 bytes), its name, the wave bank's name, the cue names, then every cue
# as a "simple cue" pointing at a sound. Sound 1 plays wave 0 once; sound 2 (Menu's) is a
# complex sound with one clip whose one event plays wave 0 with loop count 255 (forever).
names = b''.join(c.encode() + b'\0' for c in CUES)
cues = 202 + len(names)
once = cues + 5 * len(CUES)
loop = once + 12
events = loop + 19
bank = (struct.pack('<4sHHHIIB4HB3H10I', b'SDBK', 46, 43, 0, 0, 0, 1, len(CUES), 0, 0, len(CUES), 1, 2,
                    len(names), 0, cues, 0, 202, 0, 0, 0, 138, 0, 0, 0)
        + struct.pack('<64s64s', b'Sound Bank', b'Wave Bank') + names
        + b''.join(struct.pack('<BI', 0, loop if c == 'Menu' else once) for c in CUES)
        + struct.pack('<BHBhBHHB', 0, 0, 180, 0, 0, 12, 0, 0)
        + struct.pack('<BHBhBHB', 1, 0, 180, 0, 0, 19, 1) + struct.pack('<BIHH', 180, events, 0, 0)
        + struct.pack('<BIHBBHBBHH', 1, 1, 0, 0, 0, 0, 0, 255, 0, 0))
write('Audio/Sound Bank.xsb', bank)
