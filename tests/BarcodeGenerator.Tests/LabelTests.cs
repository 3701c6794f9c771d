/*
 * Checks label layouts: the stock products read through Prog, a default label saved and read back,
 * the print tab's fields on its first visit, after picking a product and after cancelling, and
 * what survives an exit. Tests that change stored data call Ui.RestoreDatabase in a finally block,
 * which runs even when an assertion throws. Each expected layout array follows the order of the
 * layout field names.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BarcodeGenerator.Tests
{
    public class LabelTests
    {
        /// <summary>
        /// The names of the print tab's NumericUpDown fields, in the order every expected layout
        /// array below uses.
        /// </summary>
        static readonly string[] layout = { "topMar", "leftMar", "Lwidth", "Lheight", "hPit", "vPit", "columnBox", "rowBox" };

        /// <summary>Top and left margins, label width and height, pitches, columns and rows.</summary>
        static decimal[] Layout(Form1 form) => layout.Select(name => form.Get<NumericUpDown>(name).Value).ToArray();

        static string ProductName(Form1 form) => form.Get<System.Windows.Forms.Label>("labelProductNameL").Text;

        [Fact]
        public void GetLabelsListsTheStockRowsButNotTheDefault()
        {
            Prog.getLabels();
            // Four product names are expected, in this order, with no entry for the default label.
            Assert.Equal(new[] { "Avery 5160", "Avery 5163", "Avery 5167", "Avery L7160" }, Prog.labels.Select(l => l.labelName));
        }

        [Fact]
        public void SaveDefaultLabelIsReadBack()
        {
            try
            {
                // The Label constructor takes its values in a different order from the layout
                // fields: id, name, top and left margins, vertical then horizontal pitch, height
                // then width, columns, rows, then page name, width and height.
                Assert.True(Prog.saveDefaultlabel(new Label("0", "Saved", "0.4", "0.3", "1.25", "2.5", "1", "2", "2", "8", "A4", "8.27", "11.69")));
                Label saved = Prog.getDefaultLabels().Single();
                Assert.Equal(new[] { "0", "Saved", "0.4", "0.3", "1.25", "2.5", "1", "2", "2", "8", "A4", "8.27", "11.69" },
                    new[] { saved.id, saved.labelName, saved.tMargin, saved.lMargin, saved.vPitch, saved.hPitch, saved.lHeight, saved.lWidth, saved.column, saved.row, saved.pageName, saved.pageWidth, saved.pageHeight });
            }
            finally
            {
                Ui.RestoreDatabase();
            }
        }

        [Fact]
        public void FirstPrintTabVisitAppliesTheDefaultLabel()
        {
            Ui.WithForm(form =>
            {
                form.Get<TabControl>("tabControl1").SelectedIndex = 2;
                // Selecting index 2 is the first visit, so the default applies: 0.5 top and 0.25
                // left margin, a 2.5 by 1.5 label, pitches 2.75 and 1.75, three columns and five
                // rows.
                Assert.Equal(new[] { 0.5m, 0.25m, 2.5m, 1.5m, 2.75m, 1.75m, 3, 5 }, Layout(form));
                Assert.Equal("Custom Label", ProductName(form));
            });
        }

        [Fact]
        public void SelectLabelSetsThePrintLayout()
        {
            Ui.WithForm(form =>
            {
                form.Get<TabControl>("tabControl1").SelectedIndex = 2;
                Ui.Answer<LabelProductForm>(f =>
                {
                    // This lambda selects Avery 5163 in the form's only ListView and presses OK;
                    // it is set up before the click that opens the dialog is raised.
                    Ui.Controls(f).OfType<ListView>().Single().Items.Cast<ListViewItem>().Single(i => i.Text == "Avery 5163").Selected = true;
                    f.Press("OK");
                });
                form.Raise("selectLabelB_Click");
                Assert.Equal(new[] { 0.5m, 0.15625m, 4, 2, 4.1875m, 2, 2, 5 }, Layout(form));
                Assert.Equal("Avery 5163", ProductName(form));
                // Printer Settings afterwards keeps the product's paper, Letter.
                Ui.Answer(f => f.Text == "Print", f => f.Press("OK"));
                form.Raise("printerSettingB_Click");
                PaperSize paper = form.Get<PrintDocument>("printDoc").DefaultPageSettings.PaperSize;
                // PaperSize measures in hundredths of an inch, so 850 by 1100 is 8.5 by 11 inches.
                Assert.Equal(new[] { 850, 1100 }, new[] { paper.Width, paper.Height });
            });
        }

        [Fact]
        public void SelectLabelCancelChangesNothing()
        {
            Ui.WithForm(form =>
            {
                form.Get<TabControl>("tabControl1").SelectedIndex = 2;
                // The layout and product name captured here must be unchanged after Cancel, even
                // though an item was selected.
                decimal[] before = Layout(form);
                string name = ProductName(form);
                Ui.Answer<LabelProductForm>(f =>
                {
                    Ui.Controls(f).OfType<ListView>().Single().Items[0].Selected = true;
                    f.Press("Cancel");
                });
                form.Raise("selectLabelB_Click");
                Assert.Equal(before, Layout(form));
                Assert.Equal(name, ProductName(form));
            });
        }

        [Fact]
        public void ExitSavesTheLayoutForTheNextStart()
        {
            var messages = new List<string>();
            try
            {
                Ui.WithForm(form =>
                {
                    form.Get<TabControl>("tabControl1").SelectedIndex = 2;
                    form.Get<NumericUpDown>("leftMar").Value = 0.75m;
                    form.Get<NumericUpDown>("columnBox").Value = 2;
                    form.Get<NumericUpDown>("rowBox").Value = 4;
                    // The layout changed the project, so exit asks to save it first: No exits without saving it.
                    Ui.AnswerMessage(DialogResult.No, messages);
                    form.Close();
                });
                // The save prompt must be the only message shown.
                Assert.Equal(new[] { "Do you want to save changes to Untitled Project?" }, messages);
                Ui.WithForm(form =>
                {
                    form.Get<TabControl>("tabControl1").SelectedIndex = 2;
                    // Although No was answered, the second start must show left margin 0.75, two
                    // columns and four rows, with every other field at the default's value.
                    Assert.Equal(new[] { 0.5m, 0.75m, 2.5m, 1.5m, 2.75m, 1.75m, 2, 4 }, Layout(form));
                });
            }
            finally
            {
                Ui.RestoreDatabase();
            }
        }
        [Fact]
        public void ExitStraightAfterStartKeepsAWorkingDefault()
        {
            var messages = new List<string>();
            try
            {
                Ui.WithForm(form =>
                {
                    Ui.AnswerMessage(DialogResult.Yes, messages);
                    form.Close();
                });
                // With nothing changed, the exit confirmation must be the only prompt.
                Assert.Equal(new[] { "Do you realy want to exit?" }, messages);
                Ui.WithForm(form =>
                {
                    form.Get<TabControl>("tabControl1").SelectedIndex = 2;
                    // The next start's print tab must still show Letter paper and a preview image.
                    Assert.Equal("Letter", form.Get<System.Windows.Forms.Label>("paperNameL").Text);
                    Assert.NotNull(form.Get<PictureBox>("previewPictureBox").Image);
                });
            }
            finally
            {
                Ui.RestoreDatabase();
            }
        }
    }
}
