/*
 * Drives the main form through its event handlers and checks what they leave in its controls and
 * fields: the barcode drawn at start, the About dialog's texts, and a text file imported as a list
 * of values.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BarcodeGenerator.Tests
{
    public class FormTests
    {
        [Fact]
        public void StartDrawsTheDefaultUpcA()
        {
            Ui.WithForm(form =>
            {
                Assert.Equal("01234567891", form.Get<TextBox>("barcodeValueBox").Text);
                // The added 2 is the UPC-A check digit: from the right, 1, 8, 6, 4, 2, 0 weigh 3
                // and 9, 7, 5, 3, 1 weigh 1, so 63 + 25 = 88 and (10 - 8) % 10 = 2.
                Assert.Equal("012345678912", form.Get<string>("barcodeText"));
                Assert.NotNull(form.Get<PictureBox>("pictureBox1").Image);
                Assert.Equal("", form.Get<TextBox>("messageBox").Text);
            });
        }
    
        [Fact]
        public void AboutShowsTheVersionAndTheCompany()
        {
            Ui.WithForm(form =>
            {
                string[] texts = null;
                Ui.Answer<AboutBox1>(f =>
                {
                    texts = Ui.Controls(f).Select(c => c.Text).ToArray();
                    f.Press("OK");
                });
                form.Raise("aboutUsToolStripMenuItem_Click");
                Assert.Contains(Form1.softwareVersion, texts);
                Assert.Contains(Form1.companyName, texts);
            });
        }

        [Fact]
        public void ImportBarcodeListTakesEachNonEmptyLine()
        {
            string file = Path.Combine(Path.GetTempPath(), "codes.txt");
            // The empty middle line and the trailing newline must add no items, leaving two
            // values, the first of which becomes the current value.
            File.WriteAllText(file, "111\n\n222\n");
            Ui.WithForm(form =>
            {
                Ui.AnswerFile(file, "Open");
                form.Raise("button2_Click");
                Assert.Equal(new[] { "111", "222" }, form.Get<ListBox>("barcodeList").Items.Cast<string>());
                Assert.True(form.Get<RadioButton>("listValues").Checked);
                Assert.Equal("111", form.Get<TextBox>("barcodeValueBox").Text);
            });
        }
    }
}
