/*
 * Drives the print tab of the barcode form: building label images for a list, counting pages,
 * column limits, column placement, preview, printer selection, clipboard copies and real printing
 * to a PDF printer. PrintList builds a UPC-A sequence and sets a 3 by 4 grid on the print tab;
 * PrintedPages swaps in a preview controller so that printing gives page bitmaps in memory. The
 * PDF test reads the printer's output folder, renders each page with ghostscript and decodes the
 * barcodes with ZXing to check which values each sheet carries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZXing;

namespace BarcodeGenerator.Tests
{
    public class PrintTests
    {
        /// <summary>Makes a list of count UPC-A values and enters the print tab with 3 columns and 4 rows.</summary>
        static void PrintList(Form1 form, int count)
        {
            // The last value is the first plus count minus one: count 25 gives 10000000000 to
            // 10000000024, all eleven digits, as UPC-A needs.
            Ui.Sequence(form, "10000000000", (10000000000L + count - 1).ToString());
            form.Get<TabControl>("tabControl1").SelectedIndex = 2;
            form.Get<NumericUpDown>("columnBox").Value = 3;
            form.Get<NumericUpDown>("rowBox").Value = 4;
        }

        /// <summary>Prints through a preview controller: the pages as Mono draws them, 100 pixels to the inch.</summary>
        static Bitmap[] PrintedPages(Form1 form)
        {
            var controller = new PreviewPrintController();
            // A PreviewPrintController draws each page into an image instead of sending it to the
            // printer.
            form.Get<PrintDocument>("printDoc").PrintController = controller;
            form.Raise("printButton_Click");
            // Each page image is cast to Bitmap so the tests can read pixels.
            return controller.GetPreviewPageInfo().Select(page => (Bitmap)page.Image).ToArray();
        }

        [Fact]
        public void EnteringThePrintTabBuildsTheListImagesAndCountsPages()
        {
            Ui.WithForm(form =>
            {
                PrintList(form, 25);
                Assert.Equal(25, form.Get<Image[]>("imageArray").Length);
                // 3 columns by 4 rows hold 12 labels per page, so 25 values need 3 pages: 12, 12
                // and 1.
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
                // From the List tab, the Print tab is refused and the Barcode tab shown, as selected.
                var tabs = form.Get<TabControl>("tabControl1");
                // Going to the List tab first makes the later move to the Print tab start from
                // there.
                tabs.SelectedIndex = 1;
                tabs.SelectedIndex = 2;
                // Pumps pending messages so the refusal and the switch back to the Barcode tab
                // have finished before the asserts.
                Application.DoEvents();
                Assert.Equal(new[] { "Please Enter Right Barcode" }, messages);
                Assert.Equal(0, tabs.SelectedIndex);
                // Only the first tab page is visible after the refusal.
                Assert.Equal(new[] { true, false, false }, new[] { "tabPage1", "tabPage2", "tabPage3" }.Select(page => form.Get<TabPage>(page).Visible));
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
                // Ten columns of the default labels do not fit the page width, so the value is cut
                // back to 3.
                Assert.Equal(3, form.Get<NumericUpDown>("columnBox").Value);
            });
        }

        [Fact]
        public void AWiderValueOnALaterSheetCutsTheColumnsAndEveryValueIsPrinted()
        {
            // 35 Code 128 values on 3 x 5 sheets; the 30th, on the second sheet, is too wide for its third column.
            string file = Path.GetTempFileName();
            // Range(10, 35) gives 10 to 44; 39 is the 30th value and is replaced by a long text
            // that makes a much wider barcode.
            File.WriteAllLines(file, Enumerable.Range(10, 35).Select(i => i == 39 ? "ABCDEFGHIJKLMNOPQRSTUVWXYZ" : "" + i));
            Ui.WithForm(form =>
            {
                form.Get<ComboBox>("styleList").SelectedIndex = 9;
                Ui.AnswerFile(file, "Open");
                // The handler reads the file through the answered Open dialog and fills the
                // barcode list.
                form.Raise("button2_Click");
                form.Get<TabControl>("tabControl1").SelectedIndex = 2;
                Assert.Equal(3, form.Get<NumericUpDown>("columnBox").Value);
                Bitmap[] pages = PrintedPages(form);
                // Printing met the wide label and cut the columns from 3 to 2; the smaller grid
                // needs 4 pages for all 35 values.
                Assert.Equal(2, form.Get<NumericUpDown>("columnBox").Value);
                Assert.Equal(4, pages.Length);
            });
        }

        [Fact]
        public void AutoAlignmentPrintsColumnsTheirPrintedWidthAndGapApart()
        {
            Ui.WithForm(form =>
            {
                PrintList(form, 12);
                form.Get<CheckBox>("autoAllign").Checked = true;
                Bitmap page = PrintedPages(form)[0];
                // Where each column's ink starts: the labels are alike, so these lie a column pitch apart.
                bool[] ink = Enumerable.Range(0, page.Width).Select(x => Enumerable.Range(0, page.Height).Any(y => page.GetPixel(x, y).GetBrightness() < 0.5f)).ToArray();
                // A column starts where ink appears after ten blank columns, so gaps between bars
                // inside one label do not count.
                int[] starts = Enumerable.Range(10, page.Width - 10).Where(x => ink[x] && !ink.Skip(x - 10).Take(10).Contains(true)).ToArray();
                // The label pitch in screen pixels is converted to preview pixels at 100 per inch;
                // for instance, a 300 pixel label with a 20 pixel gap at 96 dpi gives about 333.
                float pitch = (form.Get<float>("horizontalGap") + form.Get<Image>("image").Width) * 100 / form.Get<float>("screenDpiX");
                Assert.Equal(3, starts.Length);
                // One pixel either way allows for rounding when the pitch is not whole.
                Assert.InRange(starts[1] - starts[0], pitch - 1, pitch + 1);
                Assert.InRange(starts[2] - starts[1], pitch - 1, pitch + 1);
            });
        }

        [Fact]
        public void PrintPreviewRendersEveryPage()
        {
            Ui.WithForm(form =>
            {
                PrintList(form, 13);
                // Two previews in a row, to show that a second preview also renders every page.
                for (int preview = 1; preview <= 2; preview++)
                {
                    // The pages that Mono's preview control shows: both sheets, in each preview.
                    PreviewPageInfo[] pages = null;
                    Ui.Answer<PrintPreviewDialog>(dialog =>
                    {
                        // Polls up to 40 times, 50 ms apart, about two seconds, until the preview
                        // control has filled its page list.
                        for (int i = 0; i < 40 && pages == null; i++)
                        {
                            Application.DoEvents();
                            Thread.Sleep(50);
                            pages = dialog.PrintPreviewControl.Get<PreviewPageInfo[]>("page_infos");
                        }
                        dialog.Close();
                    });
                    form.Raise("printPreviewB_Click");
                    // 13 values at 12 per page give 2 pages.
                    Assert.Equal(2, pages.Length);
                }
            });
        }

        [Fact]
        public void PrintWritesAPdfPagePerSheet()
        {
            // The PDF printer writes its files to a PDF folder under the home directory.
            var pdfs = new DirectoryInfo(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF"));
            // One second is taken off the start time so a file stamped close to the start still
            // counts as new.
            DateTime start = DateTime.Now.AddSeconds(-1);
            Ui.WithForm(form =>
            {
                PrintList(form, 25);
                // The default printer is expected to be the one named PDF.
                Assert.Equal("PDF", form.Get<System.Windows.Forms.Label>("printerNameL").Text);
                // Print comes after a Print Preview, as a user checks the pages first.
                Ui.Answer<PrintPreviewDialog>(dialog => dialog.Close());
                form.Raise("printPreviewB_Click");
                form.Raise("printButton_Click");
            });
            FileInfo pdf = null;
            // Waits up to 150 times 200 ms, thirty seconds, for a new PDF, since printing ends
            // after the handler returns.
            for (int i = 0; i < 150 && pdf == null; i++)
            {
                Thread.Sleep(200);
                pdf = pdfs.Exists ? pdfs.GetFiles("*.pdf").FirstOrDefault(f => f.LastWriteTime > start) : null;
            }
            Assert.NotNull(pdf);
            // Gives the printer time to finish writing the file that has just appeared.
            Thread.Sleep(500);
            // Each sheet, rendered by ghostscript (which cups-pdf prints with), carries its own
            // twelve values, or the last one, in order.
            string png = pdf.FullName + "-";
            // Renders every page as a 300 dpi grayscale PNG, named with the page number from 1.
            Process.Start("gs", "-q -dBATCH -dNOPAUSE -sDEVICE=pnggray -r300 -o " + png + "%d.png \"" + pdf.FullName + "\"").WaitForExit();
            var reader = new BarcodeReader { Options = { PossibleFormats = new[] { BarcodeFormat.UPC_A }, TryHarder = true } };
            for (int page = 0; page < 3; page++)
            {
                // DecodeMultiple returns null when it finds no barcode, which becomes an empty
                // result here.
                var values = reader.DecodeMultiple(new Bitmap(png + (page + 1) + ".png")) ?? new Result[0];
                // Page p holds values 12p to 12p+11, and the last page only what is left: 25 - 24
                // = 1 value.
                var expected = Enumerable.Range(12 * page, Math.Min(12, 25 - 12 * page)).Select(i => (10000000000L + i).ToString());
                // Only the first eleven characters are compared, leaving out the UPC-A check
                // digit; the values are sorted since decode order follows no layout.
                Assert.Equal(expected, values.Select(r => r.Text.Substring(0, 11)).OrderBy(v => v));
            }
            // No fourth page image means the PDF has exactly three pages.
            Assert.False(File.Exists(png + "4.png"));
        }
        [Fact]
        public void PrinterSettingsAndCopyPageImage()
        {
            Ui.WithForm(form =>
            {
                form.Get<TabControl>("tabControl1").SelectedIndex = 2;
                // The print dialog is answered with OK, keeping the selected printer.
                Ui.Answer(f => f.Text == "Print", f => f.Press("OK"));
                form.Raise("printerSettingB_Click");
                Assert.Equal("PDF", form.Get<System.Windows.Forms.Label>("printerNameL").Text);
                form.Raise("CopyImage_Click");
                // The copied image has the size of the page image printImage.
                Assert.Equal(form.Get<Bitmap>("printImage").Size, Ui.ClipboardImage().Size);
                // Printing leaves what was copied on the clipboard.
                PrintedPages(form);
                Assert.Equal(form.Get<Bitmap>("printImage").Size, Ui.ClipboardImage().Size);
            });
        }
    }
}
