// Stand-in for Lesnikowski.Barcode, the commercial barcode library Form1.draw() renders through,
// which NuGet does not serve. Only the members draw() calls. Render draws the symbol of Number,
// each module NarrowBarWidth pixels wide, BarColor on BackColor, with the symbology's quiet
// zones and no human-readable text (draw() crops a band of bars and writes its own), so
// ForeColor, FontStyle, FontHeight and ChecksumVisible change nothing. Most symbologies are
// handed to ZXing.Net; the rest are encoded here from their published tables.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ZXing;
using ZXing.Common;

namespace Lesnikowski.Barcode
{
    public enum Symbology
    {
        UPCA, UPCE, EAN13, JAN13, GLOBALTRADEITEMNUMBER, EAN8, EAN128, S2OF5, Code_39, CODE39Extended, Code128, ITF14,
        MSIPlessey, POSTNET, PLANET, MSIPlessey1OR2Mods, Code11, Code93, Codabar, KIX, RM4SCC, IntelligentMail, PDF417,
        SwissPostParcel, Pzn, Code25InterleavedWithChecksum, Code32, PharmaCode, SSCC18
    }

    public enum Code128SetMode
    {
        ASetMode, BSetMode, CSetMode
    }

    public static class BarcodeFactory
    {
        public static BaseBarcode GetBarcode(Symbology symbology)
        {
            return new BaseBarcode(symbology);
        }
    }

    public class BaseBarcode
    {
        private const string Code39Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
        private const string Code11Chars = "0123456789-";
        // Bar and space widths of Code 11's characters and of its start/stop, five a character.
        private const string Code11Widths = "111122111212112221111121221211122111112221121211111121111221";
        // 2 of 5: the two wide elements among five (weights 1 2 4 7 0) of each digit.
        private const string TwoOf5 = "00110100010100111000001011010001100000111001001010";
        // POSTNET: the tall bars among five (weights 7 4 2 1 0) of each digit; PLANET swaps tall and short.
        private const string Postnet = "11000000110010100110010010101001100100011001010100";
        // RM4SCC and KIX: character i has ascenders in pattern i / 6 and descenders in pattern i % 6.
        private const string FourStateChars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private const string FourStatePatterns = "001101010110100110101100";
        private static readonly string QuietZone = new string('0', 10);

        private readonly Symbology symbology;

        internal BaseBarcode(Symbology symbology)
        {
            this.symbology = symbology;
        }

        public Color BarColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
        public string Number { get; set; } = "";
        public bool ChecksumAdd { get; set; }
        public bool ChecksumVisible { get; set; }
        public int Height { get; set; } = 50;
        public int NarrowBarWidth { get; set; } = 1;
        public FontStyle FontStyle { get; set; }
        public double FontHeight { get; set; } = 10;
        public Code128SetMode Code128SetMode { get; set; } = Code128SetMode.CSetMode;

        public Bitmap Render()
        {
            string[] rows = Encode();
            // Linear symbols fill the height. Stacked and height-modulated ones are drawn into the
            // band draw() keeps: 2% of the height from 35.5% for POSTNET and PLANET, else 20% from
            // the middle.
            int top = 0, band = Height;
            if (symbology == Symbology.POSTNET || symbology == Symbology.PLANET)
            {
                top = (int)(Height * 0.355);
                band = (int)(Height * 0.02);
            }
            else if (rows.Length > 1)
            {
                top = Height / 2;
                band = (int)(Height * 0.2);
            }
            Bitmap bitmap = new Bitmap(rows[0].Length * NarrowBarWidth, Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (SolidBrush brush = new SolidBrush(BarColor))
            {
                g.Clear(BackColor);
                for (int y = 0; y < rows.Length; y++)
                {
                    int y0 = top + band * y / rows.Length, y1 = top + band * (y + 1) / rows.Length;
                    for (int x = 0; x < rows[y].Length; x++)
                    {
                        if (rows[y][x] == '1')
                        {
                            g.FillRectangle(brush, x * NarrowBarWidth, y0, NarrowBarWidth, y1 - y0);
                        }
                    }
                }
            }
            return bitmap;
        }

        public Bitmap Render(float dpiX, float dpiY)
        {
            Bitmap bitmap = Render();
            bitmap.SetResolution(dpiX, dpiY);
            return bitmap;
        }

        // The symbol as rows of modules, '1' for a bar, top to bottom.
        private string[] Encode()
        {
            string n = Number;
            switch (symbology)
            {
                case Symbology.UPCA:
                    return Write(BarcodeFormat.UPC_A, n);
                case Symbology.UPCE:
                    return Write(BarcodeFormat.UPC_E, n);
                case Symbology.EAN13:
                case Symbology.JAN13:
                    return Write(BarcodeFormat.EAN_13, n);
                case Symbology.EAN8:
                    return Write(BarcodeFormat.EAN_8, n);
                case Symbology.Code_39:
                case Symbology.CODE39Extended:
                    return Code39(n, ChecksumAdd);
                case Symbology.Pzn:
                    return Code39("-" + n + (ChecksumAdd ? PznCheck(n) : ""), false);
                case Symbology.Code32:
                    // Code 32: the number in base 32 without vowels, six characters at least.
                    string base32 = "";
                    for (long v = long.Parse(n); v > 0 || base32.Length < 6; v /= 32)
                    {
                        base32 = "0123456789BCDFGHJKLMNPQRSTUVWXYZ"[(int)(v % 32)] + base32;
                    }
                    return Code39(base32, false);
                case Symbology.Code93:
                    return Write(BarcodeFormat.CODE_93, n);
                case Symbology.Code128:
                    // Set A and B are forced; in set C mode ZXing takes set C wherever the digits allow.
                    return Write(BarcodeFormat.CODE_128, n, EncodeHintType.FORCE_CODE_SET, Code128SetMode == Code128SetMode.CSetMode ? null : Code128SetMode == Code128SetMode.ASetMode ? "A" : "B");
                case Symbology.SwissPostParcel:
                    return Write(BarcodeFormat.CODE_128, n);
                case Symbology.GLOBALTRADEITEMNUMBER:
                    return Gs1("(01)" + n + (ChecksumAdd ? Mod10(n, 3) : ""));
                case Symbology.SSCC18:
                    return Gs1("(00)" + n + (ChecksumAdd ? Mod10(n, 3) : ""));
                case Symbology.EAN128:
                    return Gs1(n);
                case Symbology.Codabar:
                    return Write(BarcodeFormat.CODABAR, n);
                case Symbology.PDF417:
                    return Write(BarcodeFormat.PDF_417, n, EncodeHintType.MARGIN, 2);
                case Symbology.ITF14:
                case Symbology.Code25InterleavedWithChecksum:
                    // Code25InterleavedWithChecksum always has its check digit; an odd count of
                    // digits gets a leading 0, as interleaving takes digits in pairs.
                    n += ChecksumAdd || symbology == Symbology.Code25InterleavedWithChecksum ? Mod10(n, 3) : "";
                    return Write(BarcodeFormat.ITF, n.Length % 2 == 1 ? "0" + n : n);
                case Symbology.MSIPlessey:
                case Symbology.MSIPlessey1OR2Mods:
                    // draw() hands MSIPlessey its digits between start and stop characters A and B.
                    n = symbology == Symbology.MSIPlessey ? n.Substring(1, n.Length - 2) : n;
                    return Write(BarcodeFormat.MSI, n + (ChecksumAdd ? Mod10(n, 2) : ""));
                case Symbology.S2OF5:
                    // Standard (industrial) 2 of 5: five bars a digit, wide 3 modules, spaces narrow.
                    string widths = "313111";
                    foreach (char c in n + (ChecksumAdd ? Mod10(n, 3) : ""))
                    {
                        widths += string.Concat(TwoOf5.Substring(Find("0123456789", c) * 5, 5).Select(w => w == '1' ? "31" : "11"));
                    }
                    return new[] { QuietZone + Modules(widths + "31113") + QuietZone };
                case Symbology.Code11:
                    // Check C, then K, as draw() shows them under the bars.
                    n += ChecksumAdd ? Code11Check(n, 10) : "";
                    n += ChecksumAdd ? Code11Check(n, 9) : "";
                    widths = Code11Widths.Substring(55) + "1";
                    foreach (char c in n)
                    {
                        widths += Code11Widths.Substring(Find(Code11Chars, c) * 5, 5) + "1";
                    }
                    return new[] { QuietZone + Modules(widths + Code11Widths.Substring(55)) + QuietZone };
                case Symbology.PharmaCode:
                    // Pharmacode (one track): from the right, a wide bar for an even value, then
                    // (v - 2) / 2, or a narrow bar for an odd one, then (v - 1) / 2.
                    long value = long.Parse(n);
                    if (value < 1)
                    {
                        throw new ArgumentException("Pharmacode encodes positive numbers only.");
                    }
                    for (widths = ""; value > 0; value = (value - 2 + value % 2) / 2)
                    {
                        widths = (value % 2 == 0 ? "32" : "12") + widths;
                    }
                    return new[] { QuietZone + Modules(widths) + QuietZone };
                case Symbology.POSTNET:
                case Symbology.PLANET:
                    // Five rows: a tall bar covers them all, a short one the lower two.
                    string tall = "1";
                    foreach (char c in n + (ChecksumAdd ? Mod10(n, 1) : ""))
                    {
                        tall += string.Concat(Postnet.Substring(Find("0123456789", c) * 5, 5).Select(b => symbology == Symbology.PLANET ? (char)('0' + '1' - b) : b));
                    }
                    return Bars(tall + "1", b => b == '1' ? "11111" : "00011");
                case Symbology.KIX:
                case Symbology.RM4SCC:
                    // Three rows, each bar reaching up (ascender), down (descender), both, or
                    // neither (tracker). RM4SCC adds its check character, a start and a stop bar.
                    string states = "";
                    int rowSum = 0, columnSum = 0;
                    foreach (char c in n)
                    {
                        int i = Find(FourStateChars, c);
                        rowSum += i / 6 + 1;
                        columnSum += i % 6 + 1;
                        states += FourState(i);
                    }
                    if (symbology == Symbology.RM4SCC)
                    {
                        states = "A" + states + FourState((rowSum - 1) % 6 * 6 + (columnSum - 1) % 6) + "F";
                    }
                    return Bars(states, b => b == 'F' ? "111" : b == 'A' ? "110" : b == 'D' ? "011" : "010");
                default:
                    throw new NotSupportedException(symbology + " is not supported by this stand-in.");
            }
        }

        // ZXing's symbol with its own quiet zones, a module a character; repeated rows (PDF417's
        // row height) are kept once, as Render spreads the rows over the band.
        private static string[] Write(BarcodeFormat format, string contents, EncodeHintType hint = EncodeHintType.MARGIN, object value = null)
        {
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            if (value != null)
            {
                hints[hint] = value;
            }
            BitMatrix matrix = new MultiFormatWriter().encode(contents, format, 0, 0, hints);
            string[] rows = Enumerable.Range(0, matrix.Height).Select(y => string.Concat(Enumerable.Range(0, matrix.Width).Select(x => matrix[x, y] ? '1' : '0'))).ToArray();
            return rows.Where((row, y) => y == 0 || row != rows[y - 1]).ToArray();
        }

        // Code 39, with its mod 43 check character when check is set. Text beyond Code 39's
        // characters is written in full ASCII pairs first, as the check covers those.
        private static string[] Code39(string text, bool check)
        {
            if (check)
            {
                if (text.Any(c => Code39Chars.IndexOf(c) < 0))
                {
                    text = string.Concat(text.Select(FullAscii));
                }
                text += Code39Chars[text.Sum(c => Code39Chars.IndexOf(c)) % 43];
            }
            return Write(BarcodeFormat.CODE_39, text);
        }

        private static string FullAscii(char c)
        {
            // Digits, capitals, '-', '.' and space stand for themselves.
            if (Code39Chars.Substring(0, 39).IndexOf(c) >= 0)
            {
                return "" + c;
            }
            switch (c)
            {
                case '\0': return "%U";
                case '@': return "%V";
                case '`': return "%W";
                case ':': return "/Z";
            }
            return c <= 26 ? "$" + (char)('A' + c - 1)
                : c < ' ' ? "%" + (char)('A' + c - 27)
                : c <= '/' ? "/" + (char)('A' + c - '!')
                : c <= '?' ? "%" + (char)('F' + c - ';')
                : c <= '_' ? "%" + (char)('K' + c - '[')
                : c <= 'z' ? "+" + (char)('A' + c - 'a')
                : c <= 127 ? "%" + (char)('P' + c - '{')
                : throw new ArgumentException("Code 39 cannot encode '" + c + "'.");
        }

        // GS1-128 of "(ai)data(ai)data...": Code 128 with FNC1 (ZXing's '\u00f1') at the start,
        // which ZXing's GS1 format puts, and before each further AI.
        private static string[] Gs1(string text)
        {
            return Write(BarcodeFormat.CODE_128, text.Replace(")", "").Replace("(", "\u00f1").TrimStart('\u00f1'), EncodeHintType.GS1_FORMAT, true);
        }

        // Mod 10 check digit, the digits weighted from the right by w, 1, w, 1...; MSI (w = 2)
        // adds up the digits of each product.
        private static string Mod10(string digits, int w)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                int p = Find("0123456789", digits[digits.Length - 1 - i]) * (i % 2 == 0 ? w : 1);
                sum += w == 2 ? p / 10 + p % 10 : p;
            }
            return "" + (10 - sum % 10) % 10;
        }

        // PZN: the digits weighted 2, 3, 4... mod 11; a remainder of 10 makes no valid number.
        private static string PznCheck(string digits)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                sum += Find("0123456789", digits[i]) * (i + 2);
            }
            if (sum % 11 == 10)
            {
                throw new ArgumentException("This PZN has no valid check digit.");
            }
            return "" + sum % 11;
        }

        // Code 11 check character: weights 1 to max from the right, repeating, mod 11.
        private static string Code11Check(string text, int max)
        {
            int sum = 0;
            for (int i = 0; i < text.Length; i++)
            {
                sum += (i % max + 1) * Find(Code11Chars, text[text.Length - 1 - i]);
            }
            return "" + Code11Chars[sum % 11];
        }

        private static string FourState(int i)
        {
            string up = FourStatePatterns.Substring(i / 6 * 4, 4), down = FourStatePatterns.Substring(i % 6 * 4, 4);
            return string.Concat(Enumerable.Range(0, 4).Select(k => up[k] == '1' ? (down[k] == '1' ? 'F' : 'A') : (down[k] == '1' ? 'D' : 'T')));
        }

        // Modules of alternating bar and space widths, starting with a bar.
        private static string Modules(string widths)
        {
            return string.Concat(widths.Select((w, i) => new string(i % 2 == 0 ? '1' : '0', w - '0')));
        }

        // Rows of one-module bars a module apart, bar b covering the rows marked in column(b).
        private static string[] Bars(string bars, Func<char, string> column)
        {
            return Enumerable.Range(0, column(bars[0]).Length).Select(r => QuietZone + string.Concat(bars.Select(b => column(b)[r] + "0")) + QuietZone).ToArray();
        }

        private static int Find(string alphabet, char c)
        {
            int i = alphabet.IndexOf(c);
            if (i < 0)
            {
                throw new ArgumentException("'" + c + "' cannot be encoded.");
            }
            return i;
        }
    }
}
