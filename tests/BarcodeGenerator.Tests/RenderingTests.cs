/*
 * Checks what the barcode form draws in its picture box as style, value and options change: the
 * error picture, widths that follow module counts, readable QR and Code 39 symbols, check
 * characters, caption placement, colours, fonts and clipboard copies. Pixel tests rest on FirstX
 * and Has, which look for colours by loose RGB ranges, and decoding tests use ZXing on the same
 * bitmap. Type sets the style index first and the value second, and each change redraws, so the
 * picture read afterwards reflects both.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZXing;

namespace BarcodeGenerator.Tests
{
    public class RenderingTests
    {
        /// <summary>
        /// Loose colour ranges, so anti-aliased edges near a colour still count.
        /// </summary>
        static readonly Func<Color, bool> Dark = c => c.R < 80 && c.G < 80 && c.B < 80;
        static readonly Func<Color, bool> Red = c => c.R > 200 && c.G < 80 && c.B < 80;
        static readonly Func<Color, bool> Blue = c => c.B > 200 && c.R < 60 && c.G < 60;

        /// <summary>The leftmost x in the top rows where match holds, or -1.</summary>
        static int FirstX(Image image, int rows, Func<Color, bool> match)
        {
            var bitmap = (Bitmap)image;
            for (int x = 0; x < bitmap.Width; x++)
            {
                for (int y = 0; y < Math.Min(rows, bitmap.Height); y++)
                {
                    if (match(bitmap.GetPixel(x, y)))
                    {
                        return x;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Scans every row, so it only tells whether the colour appears anywhere.
        /// </summary>
        static bool Has(Image image, Func<Color, bool> match) => FirstX(image, image.Height, match) >= 0;

        static Image Picture(Form1 form) => form.Get<PictureBox>("pictureBox1").Image;

        static void Type(Form1 form, int style, string value)
        {
            form.Get<ComboBox>("styleList").SelectedIndex = style;
            form.Get<TextBox>("barcodeValueBox").Text = value;
        }

        [Fact]
        public void StyleAndValueRedrawOrShowTheErrorPicture()
        {
            Ui.WithForm(form =>
            {
                Image before = Picture(form);
                Type(form, 9, "ABC-123");
                Assert.NotSame(before, Picture(form));
                Assert.False(form.Get<bool>("barcodeException"));
                Assert.Equal("", form.Get<TextBox>("messageBox").Text);

                // "123" is too short for this style, so the error picture shows: red and no dark
                // bars.
                Type(form, 0, "123");
                Assert.Equal("Please enter 11 Digits(0-9) only. The 12th Digit is Checksum Digit", form.Get<TextBox>("messageBox").Text);
                Assert.True(Has(Picture(form), Red));
                Assert.False(Has(Picture(form), Dark));
            });
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void UpcAIsItsModulesAndQuietZonesWide(int barWidth)
        {
            Ui.WithForm(form =>
            {
                form.Get<CheckBox>("hideCaptionBox").Checked = true;
                form.Get<NumericUpDown>("barWidth").Value = barWidth;
                // 95 modules plus a 9-module quiet zone on each side make 113; a bar width of 2
                // gives 226 pixels.
                Assert.Equal((95 + 2 * 9) * barWidth, Picture(form).Width);
            });
        }

        [Fact]
        public void PostnetGrowsWithItsDigits()
        {
            Ui.WithForm(form =>
            {
                Type(form, 16, "12345");
                Assert.False(form.Get<bool>("barcodeException"));
                int width = Picture(form).Width;
                Type(form, 16, "123456789");
                Assert.False(form.Get<bool>("barcodeException"));
                // Each extra digit adds bars, so nine digits draw wider than five.
                Assert.True(Picture(form).Width > width);
            });
        }

        [Fact]
        public void QrCodeStyleDrawsAReadableQrCode()
        {
            Ui.WithForm(form =>
            {
                Type(form, 25, "Hello QR 42");
                Result result = new BarcodeReader().Decode((Bitmap)Picture(form));
                Assert.Equal(BarcodeFormat.QR_CODE, result.BarcodeFormat);
                Assert.Equal("Hello QR 42", result.Text);
            });
        }

        [Fact]
        public void Ean8DrawsSevenDigitsAndItsCheckDigit()
        {
            Ui.WithForm(form =>
            {
                Type(form, 3, "1234567");
                Assert.Equal("", form.Get<TextBox>("messageBox").Text);
                Assert.False(form.Get<bool>("barcodeException"));
                // 1234567 weighs 3, 1, 3, ... from the right to 60, so the check digit is 0.
                Assert.Equal("12345670", form.Get<string>("barcodeText"));
            });
        }

        [Fact]
        public void CheckCharactersUnderTheBarsAreThoseTheBarsCarry()
        {
            Ui.WithForm(form =>
            {
                // Code 39 Extended writes lower case in full-ASCII pairs, and its check covers them.
                Type(form, 8, "Hello World");
                Assert.Equal("Hello WorldL", form.Get<string>("barcodeText"));
                var reader = new BarcodeReader { Options = { PossibleFormats = new[] { BarcodeFormat.CODE_39 } } };
                // The decoded text must match the text shown, check character included.
                Assert.Equal("Hello WorldL", reader.Decode((Bitmap)Picture(form)).Text);

                // Code 11 shows C and K: its picture is that of the whole text with no check added.
                Type(form, 19, "123-45");
                Assert.Equal("123-4552", form.Get<string>("barcodeText"));
                Image withChecks = Picture(form);
                form.Get<CheckBox>("addChecksum").Checked = false;
                Type(form, 19, "123-4552");
                // With checks off, typing the text with its C and K already added draws the same
                // rows as the checked version.
                Assert.True(Ui.SameRows(withChecks, Picture(form), withChecks.Height));
            });
        }

        [Fact]
        public void Gtin14ShowsItsOwnText()
        {
            Ui.WithForm(form =>
            {
                Type(form, 4, "1234567890123");
                Assert.False(form.Get<bool>("barcodeException"));
                // The shown text is the value as typed, with no check digit added.
                Assert.Equal("1234567890123", form.Get<string>("barcodeText"));
            });
        }

        [Fact]
        public void CaptionTextAndHeightOptionsRedraw()
        {
            Ui.WithForm(form =>
            {
                int height = Picture(form).Height;
                form.Get<CheckBox>("hideCaptionBox").Checked = true;
                // Hiding the caption removes its band, so the picture gets shorter.
                Assert.True(Picture(form).Height < height);

                form.Get<CheckBox>("hideTextBox").Checked = true;
                Assert.Equal("0.42 Inches", form.Get<System.Windows.Forms.Label>("labelHeight").Text);
                height = Picture(form).Height;
                form.Get<NumericUpDown>("barHeight").Value = 1m;
                Assert.True(Picture(form).Height > height);

                form.Get<CheckBox>("addChecksum").Checked = false;
                // Without the check digit the style wants all 12 digits typed.
                Assert.Equal("Please enter 12 Digits(0-9) only.", form.Get<TextBox>("messageBox").Text);
            });
        }

        [Fact]
        public void CaptionAlignmentMovesTheCaption()
        {
            Ui.WithForm(form =>
            {
                // Only rows as high as the caption image are scanned, where the caption text lies.
                int rows = form.Get<Image>("captionImage").Height;
                int centre = FirstX(Picture(form), rows, Dark);
                form.Get<RadioButton>("leftAllignBox").Checked = true;
                int left = FirstX(Picture(form), rows, Dark);
                form.Get<RadioButton>("rightAllignBox").Checked = true;
                int right = FirstX(Picture(form), rows, Dark);
                // The message lists the three positions, so a failure shows them.
                Assert.True(left < centre && centre < right, $"left {left}, centre {centre}, right {right}");
            });
        }

        [Fact]
        public void BarcodeColorPaintsTheBars()
        {
            Ui.WithForm(form =>
            {
                // The colour dialog's colour is set beforehand, so pressing OK applies blue.
                form.Get<ColorDialog>("colorDialog1").Color = Color.Blue;
                Ui.Answer(f => f.Text == "Color", f => f.Press("OK"));
                form.Raise("barcodeColorToolStripMenuItem_Click");
                Assert.True(Has(Picture(form), Blue));
            });
        }

        [Fact]
        public void FontsEnlargeTheCaptionAndStayInUseTogether()
        {
            Ui.WithForm(form =>
            {
                int height = form.Get<Image>("captionImage").Height;
                // The font is set on the dialog beforehand; pressing OK applies it to the caption.
                form.Get<FontDialog>("fontD").Font = new Font("Microsoft Sans Serif", 20f);
                Ui.Answer(f => f.Text == "Font", f => f.Press("OK"));
                form.Raise("changeCaptionFontToolStripMenuItem_Click_1");
                Assert.Equal(20f, form.Get<Font>("captionFont").Size);
                Assert.True(form.Get<Image>("captionImage").Height > height);
                // The barcode text font next, changing the shared dialog's selection: both fonts stay in use.
                Ui.Answer(f => f.Text == "Font", f =>
                {
                    // The first entry of the dialog's first list box is chosen; the assert below
                    // expects it to give 6 points for the barcode text font.
                    Ui.Controls(f).OfType<ListBox>().First().SelectedIndex = 0;
                    f.Press("OK");
                });
                form.Raise("barcodeTextFontToolStripMenuItem_Click");
                Assert.Equal(6f, form.Get<Font>("barcodeFont").Size);
                // The caption font keeps its 20 points after the shared dialog was used for the
                // other font.
                Assert.Equal(20f, form.Get<Font>("captionFont").Size);
            });
        }

        [Fact]
        public void CopyPutsTheBarcodeOnTheClipboard()
        {
            Ui.WithForm(form =>
            {
                form.Raise("copyImageToClipboardToolStripMenuItem_Click");
                // The clipboard image has the picture box image's size.
                Assert.Equal(Picture(form).Size, Ui.ClipboardImage().Size);
            });
        }
    }
}
