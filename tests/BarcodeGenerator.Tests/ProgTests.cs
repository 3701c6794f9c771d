/*
 * Checks Prog's static helpers directly, with no form: check-digit functions for several
 * symbologies, character validation, digit grouping for shown text, image merging and picking an
 * image encoder by file extension. Each test gives known inputs and compares the exact strings,
 * sizes or pixels returned.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace BarcodeGenerator.Tests
{
    public class ProgTests
    {
        // Published examples: UPC-A, EAN-13, EAN-8, ITF-14 (GTIN-14) and SSCC share the 3-1 rule.
        [Theory]
        [InlineData("03600029145", "2")]
        [InlineData("400638133393", "1")]
        [InlineData("7351353", "7")]
        [InlineData("1540014128876", "3")]
        [InlineData("10614141192837465", "7")]
        public void Mod10CheckDigitWeighsTheRightmostDigitThree(string digits, string check)
        {
            // Weights 3 and 1 from the right: 03600029145 sums to 58, and (10 - 58 % 10) % 10
            // gives 2.
            Assert.Equal(check, Prog.getUPCAChecksum(digits));
            Assert.Equal(check, Prog.getEAN13Checksum(digits));
            Assert.Equal(check, Prog.getS2Of5Checksum(digits));
            Assert.Equal(check, Prog.getSSCC18Checksum(digits));
        }

        [Fact]
        public void Code39CheckIsTheMod43Character()
        {
            // Code 39 values 1+2+3+33+34+35 make 108; 108 mod 43 is 22, the character M.
            Assert.Equal("M", Prog.getCode39Checksum("123XYZ"));
        }

        [Fact]
        public void PostnetCheckBringsTheDigitSumToTen()
        {
            // The digits sum to 38, and 2 brings it to 40.
            Assert.Equal("2", Prog.getPostnetChecksum("555551237"));
        }

        [Fact]
        public void MsiCheckIsTheLuhnDigit()
        {
            // Doubling every other digit from the right, with digit sums, gives 26, so 4 brings it
            // to 30.
            Assert.Equal("4", Prog.getMSIChecksum("1234567"));
        }

        [Theory]
        [InlineData(false, "5")]
        [InlineData(true, "52")]
        public void Code11CheckIsCThenK(bool withK, string check)
        {
            // C weighs digits 1 to 10 from the right, with the dash as 10: 71 mod 11 = 5; K then
            // covers "123-455" with weights 1 to 9: 101 mod 11 = 2.
            Assert.Equal(check, Prog.getCode11Checksum("123-45", withK));
        }

        // "10" is no check digit: the number has no valid PZN.
        [Theory]
        [InlineData("083897", "3")]
        [InlineData("000003", "10")]
        public void PznCheckIsTheWeightedSumMod11(string digits, string check)
        {
            // Weights 2 to 7 from the left: 083897 sums to 179, and 179 mod 11 = 3; 000003 gives
            // 21 mod 11 = 10.
            Assert.Equal(check, Prog.getPZNChecksum(digits));
        }

        [Theory]
        [InlineData("0123", true)]
        [InlineData("01a3", false)]
        public void ValidStringTakesOnlyTheGivenCharacters(string text, bool valid)
        {
            Assert.Equal(valid, Prog.validString("0123456789", text));
        }

        [Fact]
        public void TextFormatsGroupTheDigits()
        {
            // Groups of 5, 5, 5 and 4 digits joined by dashes.
            Assert.Equal("12345-67890-12345-6789", Prog.getNumlyText("1234567890123456789"));
            // Groups of 2, 2, 6 and 8 digits joined by dots.
            Assert.Equal("98.12.345678.12345678", Prog.getSwissBarcodeText("981234567812345678"));
        }

        [Fact]
        public void MergeImagesStacksAndCentresOnTheBackground()
        {
            using (var top = new Bitmap(10, 4))
            using (var bottom = new Bitmap(20, 6))
            {
                Graphics.FromImage(top).Clear(Color.Red);
                Graphics.FromImage(bottom).Clear(Color.Blue);
                var merged = (Bitmap)Prog.MergeImages(top, bottom, Color.Lime);
                // The width is the wider image's and the height is both heights added: 20 and 4 +
                // 6.
                Assert.Equal(new Size(20, 10), merged.Size);
                Assert.Equal(new[] { Color.Lime, Color.Red, Color.Red, Color.Lime, Color.Blue }.Select(c => c.ToArgb()),
                    new[] { merged.GetPixel(4, 0), merged.GetPixel(5, 0), merged.GetPixel(14, 3), merged.GetPixel(15, 3), merged.GetPixel(0, 4) }.Select(c => c.ToArgb()));
            }
        }

        // GDI+ has no .wmf encoder: BMP stands in, so Image.Save does not throw.
        [Theory]
        [InlineData("image.png", "image/png")]
        [InlineData("x.wmf", "image/bmp")]
        public void GetEncoderInfoFindsTheEncoderOrBmp(string fileName, string mimeType)
        {
            var encoder = Prog.GetEncoderInfo(fileName);
            Assert.Equal(mimeType, encoder.MimeType);
            using (var image = new Bitmap(2, 2))
            {
                // Saving must not throw with the chosen encoder.
                image.Save(new MemoryStream(), encoder, null);
            }
        }
    }
}
