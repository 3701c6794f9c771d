using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace BarcodeGenerator
{
    /// <summary>
    /// Check digits and text formats for the text under the bars, image helpers, and the labels
    /// table (row id 0 is the saved default label, the other rows are the stock products).
    /// </summary>
    public static class Prog
    {
        private const string code39Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";

        private const string code11Chars = "0123456789-";

        private const string labelColumns = "SELECT id, labelName, tMargin, lMargin, vPitch, hPitch, lHeight, lWidth, columns, rows, pageName, pageWidth, pageHeight FROM labels ";

        /// <summary>
        /// The stock products read by getLabels, listed by LabelProductForm.
        /// </summary>
        public static Label[] labels = new Label[0];

        public static bool validString(string chars, string text)
        {
            foreach (char c in text)
            {
                if (chars.IndexOf(c) < 0)
                {
                    return false;
                }
            }
            return true;
        }

        public static string getUPCAChecksum(string text)
        {
            return getMod10Checksum(text);
        }

        public static string getEAN13Checksum(string text)
        {
            return getMod10Checksum(text);
        }

        public static string getS2Of5Checksum(string text)
        {
            return getMod10Checksum(text);
        }

        public static string getSSCC18Checksum(string text)
        {
            return getMod10Checksum(text);
        }

        /// <summary>
        /// The mod-10 digit with weights 3 and 1 alternating from the rightmost digit, which
        /// weighs 3.
        /// </summary>
        private static string getMod10Checksum(string digits)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                sum += (digits[digits.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            }
            return "" + (10 - sum % 10) % 10;
        }

        /// <summary>
        /// The mod 43 character. Text with characters outside Code 39's 43 (Code 39 Extended) is
        /// written in full-ASCII pairs, and the check covers those pairs as the bars do.
        /// </summary>
        public static string getCode39Checksum(string text)
        {
            if (!validString(code39Chars, text))
            {
                text = string.Concat(Array.ConvertAll(text.ToCharArray(), getCode39FullAscii));
            }
            int sum = 0;
            foreach (char c in text)
            {
                sum += code39Chars.IndexOf(c);
            }
            return "" + code39Chars[sum % 43];
        }

        /// <summary>
        /// Digits, capitals, '-', '.' and space stand for themselves; any other ASCII character is
        /// a pair of $, %, / or + and a capital: "a" is "+A", "!" is "/A", DEL is "%T".
        /// </summary>
        private static string getCode39FullAscii(char c)
        {
            if (code39Chars.IndexOf(c) >= 0 && code39Chars.IndexOf(c) < 39)
            {
                return "" + c;
            }
            switch (c)
            {
                case '\0': return "%U";
                case ':': return "/Z";
                case '@': return "%V";
                case '`': return "%W";
            }
            return c < 27 ? "$" + (char)('A' + c - 1)
                : c < ' ' ? "%" + (char)('A' + c - 27)
                : c < '0' ? "/" + (char)('A' + c - '!')
                : c < '@' ? "%" + (char)('F' + c - ';')
                : c < '`' ? "%" + (char)('K' + c - '[')
                : c < '{' ? "+" + (char)('A' + c - 'a')
                : "%" + (char)('P' + c - '{');
        }

        public static string getPostnetChecksum(string text)
        {
            int sum = 0;
            foreach (char c in text)
            {
                sum += c - '0';
            }
            return "" + (10 - sum % 10) % 10;
        }

        /// <summary>
        /// Luhn: every other digit from the rightmost one is doubled and its digits summed.
        /// </summary>
        public static string getMSIChecksum(string text)
        {
            int sum = 0;
            for (int i = 0; i < text.Length; i++)
            {
                int value = (text[text.Length - 1 - i] - '0') * (i % 2 == 0 ? 2 : 1);
                sum += value / 10 + value % 10;
            }
            return "" + (10 - sum % 10) % 10;
        }

        /// <summary>
        /// The C character (weights 1 to 10 from the right), followed by the K character (weights
        /// 1 to 9 over the text and C) when withK is true.
        /// </summary>
        public static string getCode11Checksum(string text, bool withK)
        {
            string c = getCode11Character(text, 10);
            return withK ? c + getCode11Character(text + c, 9) : c;
        }

        private static string getCode11Character(string text, int maxWeight)
        {
            int sum = 0;
            for (int i = 0; i < text.Length; i++)
            {
                sum += code11Chars.IndexOf(text[text.Length - 1 - i]) * (i % maxWeight + 1);
            }
            return "" + code11Chars[sum % 11];
        }

        /// <summary>
        /// Weights 2 to 7 over the six digits, mod 11; "10" means the number has no valid PZN.
        /// </summary>
        public static string getPZNChecksum(string text)
        {
            int sum = 0;
            for (int i = 0; i < text.Length; i++)
            {
                sum += (text[i] - '0') * (i + 2);
            }
            return "" + sum % 11;
        }

        public static string getNumlyText(string text)
        {
            return text.Substring(0, 5) + "-" + text.Substring(5, 5) + "-" + text.Substring(10, 5) + "-" + text.Substring(15, 4);
        }

        public static string getSwissBarcodeText(string text)
        {
            return text.Substring(0, 2) + "." + text.Substring(2, 2) + "." + text.Substring(4, 6) + "." + text.Substring(10, 8);
        }

        /// <summary>
        /// top above bottom on a background as wide as the wider of the two, the narrower centred.
        /// </summary>
        public static Image MergeImages(Image top, Image bottom, Color background)
        {
            Bitmap merged = new Bitmap(Math.Max(top.Width, bottom.Width), top.Height + bottom.Height);
            using (Graphics graphics = Graphics.FromImage(merged))
            {
                graphics.Clear(background);
                graphics.DrawImage(top, (merged.Width - top.Width) / 2, 0, top.Width, top.Height);
                graphics.DrawImage(bottom, (merged.Width - bottom.Width) / 2, top.Height, bottom.Width, bottom.Height);
            }
            return merged;
        }

        /// <summary>
        /// The encoder for the file's extension. GDI+ has no encoder for .wmf, .emf, .exif, .ico
        /// or .icn, and Image.Save throws on a null encoder: those get the BMP encoder.
        /// </summary>
        public static ImageCodecInfo GetEncoderInfo(string fileName)
        {
            string extension = "*" + Path.GetExtension(fileName).ToUpperInvariant();
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            foreach (ImageCodecInfo encoder in encoders)
            {
                if (Array.IndexOf(encoder.FilenameExtension.ToUpperInvariant().Split(';'), extension) >= 0)
                {
                    return encoder;
                }
            }
            return Array.Find(encoders, encoder => encoder.FormatID == ImageFormat.Bmp.Guid);
        }

        public static Label[] getLabels()
        {
            return labels = readLabels(labelColumns + "WHERE id <> 0 ORDER BY id");
        }

        public static Label[] getDefaultLabels()
        {
            return readLabels(labelColumns + "WHERE id = 0");
        }

        public static bool saveDefaultlabel(Label label)
        {
            string[] values = { label.labelName, label.tMargin, label.lMargin, label.vPitch, label.hPitch, label.lHeight, label.lWidth, label.column, label.row, label.pageName, label.pageWidth, label.pageHeight, label.id };
            return new OleDbDataAccess().InsertOrUpdateData("UPDATE labels SET labelName = ?, tMargin = ?, lMargin = ?, vPitch = ?, hPitch = ?, lHeight = ?, lWidth = ?, columns = ?, rows = ?, pageName = ?, pageWidth = ?, pageHeight = ? WHERE id = ?", "labels", Array.ConvertAll(values, value => new OleDbParameter("?", value)));
        }

        /// <summary>
        /// The rows the query returns; none when GetData fails and returns null.
        /// </summary>
        private static Label[] readLabels(string query)
        {
            DataTable table = new OleDbDataAccess().GetData(query, "labels");
            if (table == null)
            {
                return new Label[0];
            }
            Label[] result = new Label[table.Rows.Count];
            for (int i = 0; i < result.Length; i++)
            {
                DataRow row = table.Rows[i];
                result[i] = new Label("" + row["id"], "" + row["labelName"], "" + row["tMargin"], "" + row["lMargin"], "" + row["vPitch"], "" + row["hPitch"], "" + row["lHeight"], "" + row["lWidth"], "" + row["columns"], "" + row["rows"], "" + row["pageName"], "" + row["pageWidth"], "" + row["pageHeight"]);
            }
            return result;
        }
    }
}
