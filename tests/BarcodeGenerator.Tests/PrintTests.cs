using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BarcodeGenerator.Tests
{
    public class PrintTests
    {
        /// <summary>Makes a list of count UPC-A values and enters the print tab with 3 columns and 4 rows.</summary>
        static void PrintList(Form1 form, int count)
        {
            Ui.Sequence(form, "10000000000", (10000000000L + count - 1).ToString());
            form.Get<TabControl>("tabControl1").SelectedIndex = 2;
            form.Get<NumericUpDown>("columnBox").Value = 3;
            form.Get<NumericUpDown>("rowBox").Value = 4;
        }

        [Fact]
        public void EnteringThePrintTabBuildsTheListImagesAndCountsPages()
        {
            Ui.WithForm(form =>
            {
                PrintList(form, 25);
                Assert.Equal(25, form.Get<Image[]>("imageArray").Length);
                Assert.Equal(3, form.Get<int>("pageCount"));
                Assert.Equal("Total: 3Pages", form.Get<System.Windows.Forms.Label>("pageCountLabel").Text);
                Assert.NotNull(form.Get<PictureBox>("previewPictureBox").Image);
            });
        }

        [Fact]
        public void AWrongBarcodeIsRefusedOnThePrintTab()
        {
            Ui.WithForm(form =>
            {
                form.Get<TextBox>("barcodeValueBox").Text = "123";
                var messages = new List<string>();
                Ui.AnswerMessage(DialogResult.OK, messages);
                form.Get<TabControl>("tabControl1").SelectedIndex = 2;
                Assert.Equal(new[] { "Please Enter Right Barcode" }, messages);
                Assert.Equal(0, form.Get<TabControl>("tabControl1").SelectedIndex);
            });
        }

        [Fact]
        public void ManualAlignmentCutsColumnsBackToThoseThatFit()
        {
            Ui.WithForm(form =>
            {
                // The first visit applies the saved default: manual alignment, 2.5 in labels on Letter.
                form.Get<TabControl>("tabControl1").SelectedIndex = 2;
                Assert.True(form.Get<CheckBox>("manualAllign").Checked);
                form.Get<NumericUpDown>("columnBox").Value = 10;
                Assert.Equal(3, form.Get<NumericUpDown>("columnBox").Value);
            });
        }

        [Fact]
        public void PrintPreviewRendersEveryPage()
        {
            Ui.WithForm(form =>
            {
                PrintList(form, 25);
                int pages = 0;
                form.Get<PrintDocument>("printDoc").PrintPage += (s, e) => pages++;
                Ui.Answer<PrintPreviewDialog>(dialog =>
                {
                    for (int i = 0; i < 20 && pages < 3; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    dialog.Close();
                });
                form.Raise("printPreviewB_Click");
                Assert.Equal(3, pages);
            });
        }

        [Fact]
        public void PrintWritesAPdfPagePerSheet()
        {
            var pdfs = new DirectoryInfo(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF"));
            DateTime start = DateTime.Now.AddSeconds(-1);
            Ui.WithForm(form =>
            {
                PrintList(form, 25);
                Assert.Equal("PDF", form.Get<System.Windows.Forms.Label>("printerNameL").Text);
                form.Raise("printButton_Click");
            });
            FileInfo pdf = null;
            for (int i = 0; i < 150 && pdf == null; i++)
            {
                Thread.Sleep(200);
                pdf = pdfs.Exists ? pdfs.GetFiles("*.pdf").FirstOrDefault(f => f.LastWriteTime > start) : null;
            }
            Assert.NotNull(pdf);
            Thread.Sleep(500);
            Assert.Equal(3, Regex.Matches(File.ReadAllText(pdf.FullName), @"/Type\s*/Page[^s]").Count);
        }
        [Fact]
        public void PrinterSettingsAndCopyPageImage()
        {
            Ui.WithForm(form =>
            {
                form.Get<TabControl>("tabControl1").SelectedIndex = 2;
                Ui.Answer(f => f.Text == "Print", f => f.Press("OK"));
                form.Raise("printerSettingB_Click");
                Assert.Equal("PDF", form.Get<System.Windows.Forms.Label>("printerNameL").Text);
                form.Raise("CopyImage_Click");
                Assert.Equal(form.Get<Bitmap>("printImage").Size, Ui.ClipboardImage().Size);
            });
        }
    }
}
