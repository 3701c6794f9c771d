/*
 * Exercises the barcode form's list features through its controls and event handlers: sequence,
 * random and constant lists, taking values from a list, prefixes and suffixes, importing, saving
 * images and lists, and saving, opening and resetting projects. Each test runs inside Ui.WithForm,
 * sets fields and controls through form.Get, and fires handlers by name with form.Raise. Each
 * modal dialog is answered by a handler registered with Ui.Answer, Ui.AnswerMessage or
 * Ui.AnswerFile before the Raise that opens it, and message texts are gathered into lists for the
 * asserts. Output goes to a fresh temporary folder per test, so each test's files are counted
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BarcodeGenerator.Tests
{
    public class ListTests
    {
        /// <summary>
        /// Reads a list box's items back as strings, so a whole list can be compared with one
        /// Assert.Equal.
        /// </summary>
        static string[] Items(Form1 form, string list) => form.Get<ListBox>(list).Items.Cast<string>().ToArray();

        /// <summary>
        /// A GUID-named folder under the temp path, so file counts and names checked afterwards
        /// only see what the test wrote.
        /// </summary>
        static string NewFolder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>Presses OK on any folder dialog that opens while call runs.</summary>
        static void WhileAnsweringFolders(Action call)
        {
            // A Windows Forms timer only ticks while messages are pumped, which happens here while
            // call blocks in the modal folder dialog; each 100 ms tick looks for a visible dialog
            // with that title.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                    Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Browse For Folder")?.Press("OK");
                timer.Start();
                // The using block disposes the timer after call returns, so no later dialog is
                // answered by it.
                call();
            }
        }

        /// <summary>Answers the next ValueForm by typing text and pressing button.</summary>
        static void AnswerValue(string text, string button = "OK") => Ui.Answer<ValueForm>(f =>
        {
            // ValueForm is expected to hold exactly one text box; Single throws otherwise.
            Ui.Controls(f).OfType<TextBox>().Single().Text = text;
            f.Press(button);
        });

        [Fact]
        public void SequenceEightToTwelveIsPaddedToTheLastValue()
        {
            Ui.WithForm(form =>
            {
                // The lower number is padded with zeros to the width of the upper one: "12" has
                // two digits, so 8 becomes "08" and 9 becomes "09".
                Ui.Sequence(form, "8", "12");
                Assert.Equal(new[] { "08", "09", "10", "11", "12" }, Items(form, "barcodeList"));
            });
        }

        [Fact]
        public void SequenceTakesDigitsOnlyAndFromAboveToKeepsTheList()
        {
            Ui.WithForm(form =>
            {
                Ui.Sequence(form, "1", "2");
                var seqFrom = form.Get<TextBox>("seqFrom");
                // The box filters input to digits, so "5x" is refused whole and the earlier "1"
                // stays.
                seqFrom.Text = "5x";
                Assert.Equal("1", seqFrom.Text);
                var messages = new List<string>();
                Ui.AnswerMessage(DialogResult.OK, messages);
                // 9 is above 3, so the sequence is refused with one message and the list from 1 to
                // 2 is kept.
                Ui.Sequence(form, "9", "3");
                Assert.Equal(new[] { "From Number Should be Less than To Number." }, messages);
                Assert.Equal(new[] { "1", "2" }, Items(form, "barcodeList"));
            });
        }

        [Fact]
        public void RandomListHasUniqueValuesOfTheLengthWithPrefixAndSuffix()
        {
            Ui.WithForm(form =>
            {
                form.Get<RadioButton>("randListRadio").Checked = true;
                form.Get<TextBox>("randPerfix").Text = "P";
                form.Get<TextBox>("randSuffix").Text = "S";
                // Fifty values of length 2: the pattern below allows 90 two-digit values from 10
                // to 99, so fifty distinct values can be found.
                form.Get<TextBox>("randCount").Text = "50";
                form.Get<TextBox>("randLength").Text = "2";
                form.Raise("barcodeListB_Click");
                string[] items = Items(form, "barcodeList");
                Assert.Equal(50, items.Distinct().Count());
                // The first digit is 1 to 9, so random values never start with zero.
                Assert.All(items, item => Assert.Matches("^P[1-9][0-9]S$", item));
            });
        }

        [Fact]
        public void ConstantSettingsFillBothLists()
        {
            Ui.WithForm(form =>
            {
                form.Get<RadioButton>("constListRadio").Checked = true;
                form.Get<TextBox>("constValue").Text = "ABC";
                form.Get<TextBox>("constCount").Text = "3";
                form.Raise("barcodeListB_Click");
                // Both buttons read the same constant settings, so the caption list gets the same
                // three values as the barcode list.
                form.Raise("captionListB_Click");
                Assert.Equal(new[] { "ABC", "ABC", "ABC" }, Items(form, "barcodeList"));
                Assert.Equal(new[] { "ABC", "ABC", "ABC" }, Items(form, "captionList"));
            });
        }

        [Fact]
        public void TakingValuesFromTheListShowsItsFirstItem()
        {
            Ui.WithForm(form =>
            {
                Ui.Sequence(form, "8", "12");
                // Checking constantValues first makes the later check of listValues a real change,
                // so its handler runs.
                form.Get<RadioButton>("constantValues").Checked = true;
                form.Get<RadioButton>("listValues").Checked = true;
                Assert.True(form.Get<CheckBox>("barcodeFromList").Checked);
                Assert.Equal("08", form.Get<TextBox>("barcodeValueBox").Text);
            });
        }

        [Fact]
        public void UncheckingCaptionFromListPrintsTheCaptionBox()
        {
            Ui.WithForm(form =>
            {
                // Two different values, so with captions taken from the list the two labels would
                // differ in their caption rows.
                Ui.Sequence(form, "10000000000", "10000000001");
                form.Raise("captionListB_Click");
                var tabs = form.Get<TabControl>("tabControl1");
                // Entering the print tab builds imageArray; leaving and coming back after the
                // checkbox change builds it again with the new setting.
                tabs.SelectedIndex = 2;
                tabs.SelectedIndex = 0;
                form.Get<CheckBox>("captionFromList").Checked = false;
                tabs.SelectedIndex = 2;
                // Both labels now carry the caption box's text: their caption rows are the same.
                var images = form.Get<Image[]>("imageArray");
                // Only the top rows, as high as the caption image, are compared, since the
                // barcodes themselves differ.
                Assert.True(Ui.SameRows(images[0], images[1], form.Get<Image>("captionImage").Height));
            });
        }

        [Fact]
        public void TakingValuesFromAnEmptyListWarns()
        {
            Ui.WithForm(form =>
            {
                var messages = new List<string>();
                // The warning is collected and answered with OK, and the value box keeps its
                // starting text.
                Ui.AnswerMessage(DialogResult.OK, messages);
                form.Get<RadioButton>("listValues").Checked = true;
                Assert.Equal(new[] { "List Is Empty" }, messages);
                Assert.Equal("01234567891", form.Get<TextBox>("barcodeValueBox").Text);
            });
        }

        [Fact]
        public void PrefixAndSuffixChangeEveryItemOfEachList()
        {
            Ui.WithForm(form =>
            {
                Ui.Sequence(form, "1", "2");
                form.Raise("captionListB_Click");
                // Each answer is registered just before the menu handler whose ValueForm it fills.
                AnswerValue("P");
                form.Raise("addPrefixToBarcodeListToolStripMenuItem_Click");
                AnswerValue("S");
                form.Raise("addSuffixToBarcodeListToolStripMenuItem_Click");
                AnswerValue("p");
                form.Raise("addPrefixToCaptionListToolStripMenuItem_Click");
                AnswerValue("s");
                form.Raise("addSuffixToCaptionListToolStripMenuItem_Click");
                // Barcode prefix and suffix apply to the barcode list only; the lower-case ones to
                // the caption list only, giving "P1S" and "p1s" from "1".
                Assert.Equal(new[] { "P1S", "P2S" }, Items(form, "barcodeList"));
                Assert.Equal(new[] { "p1s", "p2s" }, Items(form, "captionList"));
            });
        }

        [Fact]
        public void CancelledPrefixChangesNothingAndClearAllGoesBackToConstantValues()
        {
            Ui.WithForm(form =>
            {
                Ui.Sequence(form, "1", "2");
                form.Raise("captionListB_Click");
                // Cancel on the ValueForm leaves the barcode list as "1", "2".
                AnswerValue("P", "Cancel");
                form.Raise("addPrefixToBarcodeListToolStripMenuItem_Click");
                Assert.Equal(new[] { "1", "2" }, Items(form, "barcodeList"));
                form.Raise("clearAllListsToolStripMenuItem_Click");
                Assert.Empty(Items(form, "barcodeList"));
                Assert.Empty(Items(form, "captionList"));
                // Clearing both lists also switches the value source back to constant values.
                Assert.True(form.Get<RadioButton>("constantValues").Checked);
            });
        }

        [Fact]
        /// <summary>The caption answer imports a file, as the barcode answer does (it once generated a list).</summary>
        public void ToolbarImportWithABarcodeListAsksThenImportsTheCaptionListFile()
        {
            string file = Path.Combine(NewFolder(), "captions.txt");
            // The blank line is dropped and "Second,line" stays one item: the comma does not split
            // it.
            File.WriteAllText(file, "First\n\nSecond,line\n");
            Ui.WithForm(form =>
            {
                // A barcode list already exists, so the import button first asks which list to
                // import, answered with the caption list.
                Ui.Sequence(form, "1", "3");
                Ui.Answer<ImportList>(f =>
                {
                    Ui.Controls(f).OfType<RadioButton>().Single(r => r.Text == "Import Caption List").Checked = true;
                    f.Press("OK");
                });
                var messages = new List<string>();
                Ui.AnswerMessage(DialogResult.OK, messages);
                Ui.AnswerFile(file, "Open");
                form.Raise("importListImage_Click");
                // The import shows one message, whose text starts with this phrase, before the
                // file is read.
                Assert.StartsWith("For Multivalue Caption", messages.Single());
                Assert.Equal(new[] { "First", "Second,line" }, Items(form, "captionList"));
            });
        }

        [Theory]
        [InlineData("PNG", "png", "Png")]
        [InlineData("WMF", "wmf", "Bmp")] // GDI+ has no WMF encoder: Prog.GetEncoderInfo falls back to BMP
        public void SaveImageWithAListWritesOneFilePerItemInTheChosenFormat(string format, string extension, string written)
        {
            string folder = NewFolder();
            Ui.WithForm(form =>
            {
                // A style that accepts the sequence values; style 0 needs eleven digits.
                form.Get<ComboBox>("styleList").SelectedIndex = 9;
                Ui.Sequence(form, "1", "3");
                // The folder dialog's path is set beforehand, so pressing OK picks this folder.
                form.Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = folder;
                Ui.Answer(f => f.Text == "Browse For Folder", f => f.Press("OK"));
                Ui.Answer<ImageFormatForm>(f =>
                {
                    Ui.Controls(f).OfType<ComboBox>().Single().SelectedItem = format;
                    f.Press("OK");
                });
                // With a list, saving asks for a folder and a format, then writes one file per
                // list item, named image-1 to image-3.
                form.Raise("saveImageToolStripMenuItem_Click");
            });
            // Ordering by name matches 1, 2, 3 only because the item numbers here are single
            // digits.
            string[] files = Directory.GetFiles(folder).OrderBy(n => n).ToArray();
            Assert.Equal(new[] { 1, 2, 3 }.Select(i => "image-" + i + "." + extension), files.Select(Path.GetFileName));
            foreach (string file in files)
                using (Image image = Image.FromFile(file))
                    Assert.Equal(new ImageFormatConverter().ConvertFromString(written), image.RawFormat);
        }

        [Fact]
        public void SaveImageWithoutAListWritesTheChosenFile()
        {
            string file = Path.Combine(NewFolder(), "barcode.png");
            Ui.WithForm(form =>
            {
                // Without a list, saving asks for a file name; the .png extension picks the PNG
                // encoder.
                Ui.AnswerFile(file, "Save");
                form.Raise("saveImageToolStripMenuItem_Click");
            });
            using (Image image = Image.FromFile(file))
                Assert.Equal(ImageFormat.Png, image.RawFormat);
        }

        [Fact]
        public void SaveListInTheDemoBuildRefusesAndWritesNothing()
        {
            string folder = NewFolder();
            Ui.WithForm(form =>
            {
                Ui.Sequence(form, "1", "2");
                form.Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = folder;
                var messages = new List<string>();
                Ui.AnswerMessage(DialogResult.OK, messages);
                // The folder dialog is answered by the timer helper, then the demo refusal message
                // is collected.
                WhileAnsweringFolders(() => form.Raise("saveListToolStripMenuItem_Click"));
                Assert.Equal(new[] { "Cannot Save List to File in Demo Version" }, messages);
            });
            // No file is written, so the fresh folder stays empty.
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void SaveProjectWritesTheSettingsAndClearsTheModifiedState()
        {
            string file = Path.Combine(NewFolder(), "labels.bpf");
            Ui.WithForm(form =>
            {
                form.Get<ComboBox>("styleList").SelectedIndex = 9;
                form.Get<TextBox>("barcodeValueBox").Text = "ABC-123";
                // oldProjectVal and newProjectVal differ while the form has unsaved changes; equal
                // values mean unmodified.
                Assert.NotEqual(form.Get<string>("oldProjectVal"), form.Get<string>("newProjectVal"));
                Ui.AnswerFile(file, "Save");
                form.Raise("saveProjB_Click");
                // The file holds exactly the string getProjectValue builds from the current
                // settings.
                Assert.Equal(form.Call("getProjectValue"), File.ReadAllText(file));
                Assert.Equal(form.Get<string>("oldProjectVal"), form.Get<string>("newProjectVal"));
                // The title becomes the program name, a dash and the project file's name.
                Assert.Equal("Barcode Generator-labels.bpf", form.Text);
            });
        }

        [Fact]
        public void OpenProjectRestoresTheSavedSettings()
        {
            string file = Path.Combine(NewFolder(), "labels.bpf");
            string saved = null;
            Ui.WithForm(form =>
            {
                form.Get<ComboBox>("styleList").SelectedIndex = 9;
                Ui.Sequence(form, "1", "3");
                form.Get<TextBox>("captionTextBox").Text = "Hello";
                form.Get<TabControl>("tabControl1").SelectedIndex = 2;
                form.Get<NumericUpDown>("columnBox").Value = 2;
                form.Get<NumericUpDown>("topMar").Value = 0.75m;
                // saveProject is called directly with the path, so no save dialog is needed to
                // build the file.
                form.Call("saveProject", file);
                saved = File.ReadAllText(file);
            });
            Ui.WithForm(form =>
            {
                // Open offers to save a changed form, and a cancelled Open keeps it changed.
                form.Get<TextBox>("captionTextBox").Text = "Changed";
                var messages = new List<string>();
                // No declines saving the changed form; the same list then collects the prompt from
                // the second Open too.
                Ui.AnswerMessage(DialogResult.No, messages);
                // Cancelling the file dialog leaves the form as it was, still modified.
                Ui.Answer(f => f.GetType().Name == "DialogForm", f => f.Press("Cancel"));
                form.Raise("openProjB_Click");
                Assert.NotEqual(form.Get<string>("oldProjectVal"), form.Get<string>("newProjectVal"));
                Ui.AnswerMessage(DialogResult.No, messages);
                Ui.AnswerFile(file, "Open");
                form.Raise("openProjB_Click");
                // Each of the two Opens asked once about saving the changed form.
                Assert.Equal(2, messages.Count(m => m.EndsWith("has been modified, Save it?")));
                // The restored form rebuilds the same project string that was saved, so every
                // saved setting came back.
                Assert.Equal(saved, form.Call("getProjectValue"));
                Assert.Equal("Barcode Generator-labels.bpf", form.Text);
            });
        }

        [Fact]
        public void NewProjectReturnsAChangedFormToTheUntitledDefaults()
        {
            Ui.WithForm(form =>
            {
                form.Get<ComboBox>("styleList").SelectedIndex = 9;
                Ui.Sequence(form, "1", "3");
                var messages = new List<string>();
                Ui.AnswerMessage(DialogResult.No, messages);
                form.Raise("newProjB_Click");
                // Only one prompt is expected, since the form had been changed by the style and
                // the sequence.
                Assert.EndsWith("has been modified, Save it?", messages.Single());
                // After declining to save, the project string equals the untitled default and the
                // form counts as unmodified.
                Assert.Equal(form.Get<string>("untitledProject"), form.Call("getProjectValue"));
                Assert.Equal(form.Get<string>("oldProjectVal"), form.Get<string>("newProjectVal"));
                Assert.Equal("Barcode Generator-Untitled Project", form.Text);
            });
        }
    }
}
