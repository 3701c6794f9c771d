/*
 * Runs the main window's list, layout and project handlers: it writes the barcode and caption
 * lists to text files, adds prefixes or suffixes to them, toggles hover captions, and reacts to
 * label-layout edits by calling validateOutput and CreatePrint. The array fields barcodeListArray
 * and captionListArray are copied into the list boxes after each edit, followed by a call to
 * saveListToArray. Project state is one delimited string: getProjectValue produces it into
 * newProjectVal, saveProject writes that value to disk, and the project is treated as modified
 * whenever newProjectVal differs from oldProjectVal. The new and open handlers parse the same
 * field layout, and they keep loadingProject raised while they set the controls.
 */
namespace BarcodeGenerator
{
    using Lesnikowski.Barcode;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using ThoughtWorks.QRCode.Codec;
 

    public partial class Form1 : Form
    {
        /// <summary>
        /// Public and static, so every Form1 shares this value and other classes can read it
        /// through the type name.
        /// </summary>
        public static int fontCount = 34;
        /// <summary>
        /// Read by saveListToolStripMenuItem_Click, which refuses to export the lists while it is
        /// true; it is static and not readonly, so code anywhere can change it at run time.
        /// </summary>
        public static bool demoVersion = true;
        public static string keyName = "BarcodeGeneratorIL";
        public static string websiteURL = "www.samplevendor.example";
        public static string buyPage = "http://www.samplevendor.example/barcode-software.htm";
        public static string softwareVersion = "Version: 4.5.2.1";
        public static string companyName = "Sample Vendor Softwares";

        /// <summary>
        /// Writes two text files into the folder the user picks, BarcodeList-&lt;stamp&gt;.txt and
        /// CaptionList-&lt;stamp&gt;.txt, with one array entry per line.
        /// </summary>
        private void saveListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Refreshed before the demo check as well as at the end, so the modified test in
            // newProjB_Click and openProjB_Click compares against the state at the moment of the
            // export.
            this.newProjectVal = this.getProjectValue();

            // In demo mode the handler returns before any folder dialog is shown, so no file is
            // touched.
            if (demoVersion)
            {
                MessageBox.Show("Cannot Save List to File in Demo Version", "Demo Version", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // If the folder dialog is cancelled, nothing is written, but the handler still reaches
            // the final refresh of newProjectVal.
            DialogResult result = this.folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    // The name joins month, day, year, hour, minute and second, each padded, so
                    // different times give different names. Example: 1/12 at 3:05:09 gives
                    // 01122026030509 in 2026.
                    StreamWriter writer = new StreamWriter(this.folderBrowserDialog1.SelectedPath + @"//BarcodeList-" + DateTime.Now.ToString("MMddyyyyHHmmss") + ".txt");
                    // An empty array still produces a file, holding the single line "This List is
                    // Empty" instead of nothing.
                    if (this.barcodeListArray.Length == 0)
                    {
                        writer.WriteLine("This List is Empty");
                    }
                    else
                    {
                        for (int i = 0; i < this.barcodeListArray.Length; i++)
                        {
                            writer.WriteLine(this.barcodeListArray[i]);
                        }
                    }
                    // The writer is closed before the variable is reused, so the barcode file is
                    // flushed and released before the caption file is opened.
                    writer.Close();
                    // The caption file's timestamp is read again here rather than reused from the
                    // barcode file name.
                    writer = new StreamWriter(this.folderBrowserDialog1.SelectedPath + @"//CaptionList-" + DateTime.Now.ToString("MMddyyyyHHmmss") + ".txt");
                    if (this.captionListArray.Length == 0)
                    {
                        writer.WriteLine("This List is Empty");
                    }
                    else
                    {
                        for (int j = 0; j < this.captionListArray.Length; j++)
                        {
                            writer.WriteLine(this.captionListArray[j]);
                        }
                    }
                    writer.Close();
                }
                catch (Exception exception)
                {
                    // Any exception from creating or writing either file shows only its message
                    // and returns, which skips the refresh of newProjectVal. If the failure
                    // happens on the caption file, the barcode file has already been written and
                    // stays on disk.
                    MessageBox.Show(exception.Message);
                    return;
                }
            }
            this.newProjectVal = this.getProjectValue();
        }

        /// <summary>
        /// Shows the modal ValueForm, then reads its static ok and value fields after it closes.
        /// For example, the prefix "AB" turns "123" into "AB123".
        /// </summary>
        private void addPrefixToBarcodeListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ValueForm("Enter Prefix").ShowDialog();
            // When ok is false the array is left as it was, but the list box below is still
            // cleared and refilled from it.
            if (ValueForm.ok)
            {
                for (int num = 0; num < this.barcodeListArray.Length; num++)
                {
                    this.barcodeListArray[num] = ValueForm.value + this.barcodeListArray[num];
                }
            }
            // The list box is rebuilt from the array instead of being edited item by item, so the
            // box and the array end up with the same order and contents.
            this.barcodeList.Items.Clear();
            this.barcodeList.Items.AddRange(this.barcodeListArray);
            // Called after the list box is refilled, the same way every list edit in this file
            // ends.
            this.saveListToArray();
        }

        /// <summary>
        /// Same steps as the barcode prefix handler, applied to captionListArray and captionList.
        /// </summary>
        private void addPrefixToCaptionListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ValueForm("Enter Prefix").ShowDialog();
            if (ValueForm.ok)
            {
                for (int num = 0; num < this.captionListArray.Length; num++)
                {
                    this.captionListArray[num] = ValueForm.value + this.captionListArray[num];
                }
            }
            this.captionList.Items.Clear();
            this.captionList.Items.AddRange(this.captionListArray);
            this.saveListToArray();
        }

        /// <summary>
        /// Appends instead of prepending. For example, the suffix "-X" turns "123" into "123-X". An
        /// empty array leaves the loop with nothing to do, and the box is still refilled.
        /// </summary>
        private void addSuffixToBarcodeListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ValueForm("Enter Suffix").ShowDialog();
            if (ValueForm.ok)
            {
                for (int num = 0; num < this.barcodeListArray.Length; num++)
                {
                    this.barcodeListArray[num] = this.barcodeListArray[num] + ValueForm.value;
                }
            }
            this.barcodeList.Items.Clear();
            this.barcodeList.Items.AddRange(this.barcodeListArray);
            this.saveListToArray();
        }

        /// <summary>
        /// Same as the barcode suffix handler, but for the caption array and its list box.
        /// </summary>
        private void addSuffixToCaptionListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ValueForm("Enter Suffix").ShowDialog();
            if (ValueForm.ok)
            {
                for (int num = 0; num < this.captionListArray.Length; num++)
                {
                    this.captionListArray[num] = this.captionListArray[num] + ValueForm.value;
                }
            }
            this.captionList.Items.Clear();
            this.captionList.Items.AddRange(this.captionListArray);
            this.saveListToArray();
        }

        /// <summary>
        /// Each MouseEnter and MouseLeave pair from here down shows its own imageLabel while the
        /// pointer is over the matching picture, and hides it again when the pointer leaves.
        /// </summary>
        private void importListImage_MouseEnter(object sender, EventArgs e)
        {
            this.imageLabel1.Visible = true;
        }

        private void importListImage_MouseLeave(object sender, EventArgs e)
        {
            this.imageLabel1.Visible = false;
        }

        private void saveBarcodeImage_MouseEnter(object sender, EventArgs e)
        {
            this.imageLabel2.Visible = true;
        }

        private void saveBarcodeImage_MouseLeave(object sender, EventArgs e)
        {
            this.imageLabel2.Visible = false;
        }

        private void pictureBox3_MouseEnter(object sender, EventArgs e)
        {
            this.imageLabel3.Visible = true;
        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {
            this.imageLabel3.Visible = false;
        }

        private void printButtonImage_MouseEnter(object sender, EventArgs e)
        {
            this.imageLabel4.Visible = true;
        }

        private void printButtonImage_MouseLeave(object sender, EventArgs e)
        {
            this.imageLabel4.Visible = false;
        }

        private void pictureBox7_MouseEnter(object sender, EventArgs e)
        {
            this.imageLabel5.Visible = true;
        }

        private void pictureBox7_MouseLeave(object sender, EventArgs e)
        {
            this.imageLabel5.Visible = false;
        }

        private void helpImage_MouseEnter(object sender, EventArgs e)
        {
            this.imageLabel6.Visible = true;
        }

        private void helpImage_MouseLeave(object sender, EventArgs e)
        {
            this.imageLabel6.Visible = false;
        }

        private void buyNowImage_MouseEnter(object sender, EventArgs e)
        {
            this.imageLabel7.Visible = true;
        }

        private void buyNowImage_MouseLeave(object sender, EventArgs e)
        {
            this.imageLabel7.Visible = false;
        }

        /// <summary>
        /// Passes its sender and arguments on to the menu handler, so the button and the menu item
        /// share one copy path.
        /// </summary>
        private void copyBarcodeImage_Click(object sender, EventArgs e)
        {
            this.copyImageToClipboardToolStripMenuItem_Click(sender, e);
        }

        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new AboutBox1().ShowDialog();
        }

        /// <summary>
        /// Calls the two clear-button handlers in turn, then calls saveListToArray once more after
        /// both have run.
        /// </summary>
        private void clearAllListsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.clearBarcodeListB_Click(sender, e);
            this.clearCaptionListB_Click(sender, e);
            this.saveListToArray();
        }

        private void previewPictureBox_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When checked with a non-empty caption list, the caption box shows the first caption and
        /// is locked. When checked with an empty list, the box keeps its text and stays editable.
        /// </summary>
        private void captionFromList_CheckedChanged(object sender, EventArgs e)
        {
            if (this.captionFromList.Checked)
            {
                if (this.captionListArray.Length != 0)
                {
                    this.captionTextBox.Text = this.captionListArray[0];
                    this.captionTextBox.Enabled = false;
                }
            }
            else
            {
                // Unchecking only unlocks the box; the text taken from the list stays in it until
                // the user edits it.
                this.captionTextBox.Enabled = true;
            }
            // Runs on both branches, so the preview is redrawn on every toggle.
            this.draw();
        }

        private void previewB_Click(object sender, EventArgs e)
        {
        }

        private void printPreviewB_Click(object sender, EventArgs e)
        {
            // newProjectVal is refreshed both before and after CreatePrint, so any state changes
            // made while building the print are counted by the modified check.
            newProjectVal = getProjectValue();
            CreatePrint();
            newProjectVal = getProjectValue();
            PrintPreviewDialog dialog = new PrintPreviewDialog();
            dialog.Text = "Print Preview: Barcode Generator";
            dialog.Icon = this.Icon;
            dialog.Document = printDoc;
            // printpreview is raised only around the printButton_Click call and lowered before the
            // dialog opens, so that handler runs with the flag set only when called from here.
            this.printpreview = true;
            this.printButton_Click(sender, e);
            this.printpreview = false;
            // Mono's PrintPreviewDialog leaves its preview controller in printDoc (.NET puts the
            // old one back), so a later Print or preview would go nowhere: it is put back here.
            PrintController controller = printDoc.PrintController;
            dialog.ShowDialog();
            printDoc.PrintController = controller;
            // Redraws once the modal preview closes and the print controller has been put back.
            draw();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Keeps manualAllign as the opposite of autoAllign. The two handlers do not loop, because
        /// setting Checked to the value it already has raises no CheckedChanged event.
        /// </summary>
        private void autoAllign_CheckedChanged(object sender, EventArgs e)
        {
            this.manualAllign.Checked = !this.autoAllign.Checked;
            if (this.autoAllign.Checked)
            {
                // Automatic alignment disables the measurement panel and hides the margin picture,
                // the label-select button and the label name. The else branch shows them again.
                this.measurePanel.Enabled = false;
                this.marginPictureBox.Visible = false;
                this.selectLabelB.Visible = false;
                this.label31.Visible = false;
                this.labelProductNameL.Visible = false;
            }
            else
            {
                this.measurePanel.Enabled = true;
                this.marginPictureBox.Visible = true;
                this.selectLabelB.Visible = true;
                this.label31.Visible = true;
                this.labelProductNameL.Visible = true;
            }
            // Rebuilds the print after every switch, so the layout matches the alignment mode just
            // chosen.
            this.CreatePrint();
        }

        private void CopyImage_Click(object sender, EventArgs e)
        {
            // Copies printImage, the composed print, whereas copyImageToolStripMenuItem_Click
            // copies image.
            Clipboard.SetImage(this.printImage);
        }

        /// <summary>
        /// While autoValueChanging is false, meaning the edit did not come from code that raised
        /// that flag, the label name shown is replaced with customLabel. validateOutput then runs
        /// before CreatePrint redraws the print.
        /// </summary>
        private void Lwidth_ValueChanged(object sender, EventArgs e)
        {
            if (!this.autoValueChanging)
            {
                this.labelProductNameL.Text = this.customLabel;
            }
            this.validateOutput();
            this.CreatePrint();
        }

        /// <summary>
        /// Same three steps as Lwidth_ValueChanged, for the label height.
        /// </summary>
        private void Lheight_ValueChanged(object sender, EventArgs e)
        {
            if (!this.autoValueChanging)
            {
                this.labelProductNameL.Text = this.customLabel;
            }
            this.validateOutput();
            this.CreatePrint();
        }

        /// <summary>
        /// Same steps as Lwidth_ValueChanged, for the left margin.
        /// </summary>
        private void leftMar_ValueChanged(object sender, EventArgs e)
        {
            if (!this.autoValueChanging)
            {
                this.labelProductNameL.Text = this.customLabel;
            }
            this.validateOutput();
            this.CreatePrint();
        }

        /// <summary>
        /// Same steps again, for the top margin.
        /// </summary>
        private void topMar_ValueChanged(object sender, EventArgs e)
        {
            if (!this.autoValueChanging)
            {
                this.labelProductNameL.Text = this.customLabel;
            }
            this.validateOutput();
            this.CreatePrint();
        }

        /// <summary>
        /// Same steps, for the horizontal pitch.
        /// </summary>
        private void hPit_ValueChanged(object sender, EventArgs e)
        {
            if (!this.autoValueChanging)
            {
                this.labelProductNameL.Text = this.customLabel;
            }
            this.validateOutput();
            this.CreatePrint();
        }

        /// <summary>
        /// Same steps, for the vertical pitch.
        /// </summary>
        private void vPit_ValueChanged(object sender, EventArgs e)
        {
            if (!this.autoValueChanging)
            {
                this.labelProductNameL.Text = this.customLabel;
            }
            this.validateOutput();
            this.CreatePrint();
        }

        private void manualAllign_CheckedChanged(object sender, EventArgs e)
        {
            // The snapshot before and after setting autoAllign takes in any changes that
            // autoAllign_CheckedChanged and its CreatePrint call make to the project value.
            this.newProjectVal = this.getProjectValue();
            this.autoAllign.Checked = !this.manualAllign.Checked;
            this.newProjectVal = this.getProjectValue();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The result of exit() becomes e.Cancel, so the window stays open whenever exit
            // returns true.
            e.Cancel = exit();
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.printButtonImage_Click(sender, e);
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            new AboutBox1().ShowDialog();
        }

        /// <summary>
        /// Opens the modal label picker and applies its static results only when labelChanged is
        /// set. The label must be at least as wide and as tall as the barcode image, measured as
        /// pixels divided by screenDpiX.
        /// </summary>
        private void selectLabelB_Click(object sender, EventArgs e)
        {
            new LabelProductForm().ShowDialog();
            if (LabelProductForm.labelChanged)
            {
                // The image size is rounded to two decimals with decimal banker's rounding. For
                // example, 300 px at a screenDpiX of 96 gives 3.125, which rounds to 3.12, so a
                // label width of 3.12 passes this check.
                if (LabelProductForm.lWidth < Math.Round((decimal)(this.image.Width / this.screenDpiX), 2))
                {
                    MessageBox.Show("Label Width is less than image Width.\r\nImage Width : " + Math.Round((decimal)(this.image.Width / this.screenDpiX), 2) + "\r\nLabel Width : " + LabelProductForm.lWidth, "Label Width Error");
                }
                else
                {
                    // The height check also divides by screenDpiX. A label that is too short shows
                    // its own message and changes nothing.
                    if (LabelProductForm.lHeight >= Math.Round((decimal)(this.image.Height / this.screenDpiX), 2))
                    {
                        this.pageWidth = LabelProductForm.pageWidth;
                        this.pageHeight = LabelProductForm.pageHeight;
                        this.paperNameL.Text = LabelProductForm.pageName;
                        // printInit runs after the new page size is stored and before the margins
                        // and label sizes are set. validateOutput runs on those new sizes before
                        // the column and row counts are assigned.
                        this.printInit();
                        this.topMar.Value = LabelProductForm.tMargin;
                        this.leftMar.Value = LabelProductForm.lMargin;
                        this.Lwidth.Value = LabelProductForm.lWidth;
                        this.Lheight.Value = LabelProductForm.lHeight;
                        this.hPit.Value = LabelProductForm.hPitch;
                        this.vPit.Value = LabelProductForm.vPitch;
                        this.validateOutput();
                        this.columnBox.Value = LabelProductForm.column;
                        this.rowBox.Value = LabelProductForm.row;
                        // The catalogue label name is set last, after the numeric setters above
                        // have raised their ValueChanged handlers.
                        this.labelProductNameL.Text = LabelProductForm.labelName;
                        this.CreatePrint();
                    }
                    else
                    {
                        MessageBox.Show("Label Height is less than image Height.\r\nImage Height : " + Math.Round((decimal)(this.image.Height / this.screenDpiX), 2) + "\r\nLabel Height : " + LabelProductForm.lHeight, "Label Height Error");
                    }
                }
            }
        }

        /// <summary>
        /// Only digit strings are kept. On any other input, such as "12a" after "12", the box
        /// reverts to the last accepted text, which raises TextChanged again with that restored
        /// value.
        /// </summary>
        private void constCount_TextChanged(object sender, EventArgs e)
        {
            if (Prog.validString("0123456789", this.constCount.Text))
            {
                this.constCountText = this.constCount.Text;
            }
            else
            {
                this.constCount.Text = this.constCountText;
            }
        }

        /// <summary>
        /// Only the inputs for the selected generation mode are enabled: sequence, random, or, when
        /// neither of those radios is checked, the constant value and count.
        /// </summary>
        private void constListRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (this.seqListRadio.Checked)
            {
                this.seqPerfix.Enabled = true;
                this.seqSuffix.Enabled = true;
                this.seqFrom.Enabled = true;
                this.seqTo.Enabled = true;
                this.randPerfix.Enabled = false;
                this.randSuffix.Enabled = false;
                this.randCount.Enabled = false;
                this.randLength.Enabled = false;
                this.constValue.Enabled = false;
                this.constCount.Enabled = false;
            }
            else if (this.randListRadio.Checked)
            {
                this.seqPerfix.Enabled = false;
                this.seqSuffix.Enabled = false;
                this.seqFrom.Enabled = false;
                this.seqTo.Enabled = false;
                this.randPerfix.Enabled = true;
                this.randSuffix.Enabled = true;
                this.randCount.Enabled = true;
                this.randLength.Enabled = true;
                this.constValue.Enabled = false;
                this.constCount.Enabled = false;
            }
            else
            {
                this.seqPerfix.Enabled = false;
                this.seqSuffix.Enabled = false;
                this.seqFrom.Enabled = false;
                this.seqTo.Enabled = false;
                this.randPerfix.Enabled = false;
                this.randSuffix.Enabled = false;
                this.randCount.Enabled = false;
                this.randLength.Enabled = false;
                this.constValue.Enabled = true;
                this.constCount.Enabled = true;
            }
        }

        private void copyImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the barcode image itself, not the composed print.
            Clipboard.SetImage(this.image);
        }

        private void barcodeTextFontToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The open and new project buttons follow the same hover pattern as the pictures above.
        /// </summary>
        private void openProjB_MouseEnter(object sender, EventArgs e)
        {
            this.imageLableOpen.Visible = true;
        }

        private void openProjB_MouseLeave(object sender, EventArgs e)
        {
            this.imageLableOpen.Visible = false;
        }

        private void newProjB_MouseLeave(object sender, EventArgs e)
        {
            this.imageLabelNew.Visible = false;
        }

        private void newProjB_MouseEnter(object sender, EventArgs e)
        {
            this.imageLabelNew.Visible = true;
        }

        /// <summary>
        /// Resets the form to the untitledProject string, using the same field layout as
        /// openProjB_Click, after offering to save unsaved changes. Cancel, or cancelling the save
        /// dialog, leaves the current project untouched.
        /// </summary>
        private void newProjB_Click(object sender, EventArgs e)
        {
            if (this.oldProjectVal != this.newProjectVal)
            {
                // The prompt appears only when the project is modified, that is, when
                // newProjectVal differs from oldProjectVal.
                DialogResult result = MessageBox.Show("Current Project: " + this.projectName + " has been modified, Save it?", "Confirm", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                if (result == DialogResult.Yes)
                {
                    // Refreshed so that saveProject, which writes newProjectVal as it stands,
                    // stores the current controls.
                    this.newProjectVal = this.getProjectValue();
                    if (this.projectLoaded)
                    {
                        this.saveProject(this.currentFile);
                    }
                    else
                    {
                        // sfdProj is created in Form1_Load, and again in saveProjB_Click.
                        if (this.sfdProj.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        this.saveProject(this.sfdProj.FileName);
                    }
                }
            }
            try
            {
                // projectLoaded becomes false, so the next save opens a file dialog instead of
                // overwriting the previous project's file.
                this.loadingProject = true;
                this.projectLoaded = false;
                this.projectName = "Untitled Project";
                this.Text = "Barcode Generator-" + this.projectName;
                // Splitting keeps empty fields, so field positions stay fixed even when a value is
                // blank.
                string[] separator = new string[] { this.fieldDelimiter };
                string[] projectFields = this.untitledProject.Split(separator, StringSplitOptions.None);
                this.styleList.SelectedIndex = int.Parse(projectFields[0]);
                this.addChecksum.Checked = bool.Parse(projectFields[1]);
                // Both list boxes are emptied before saveListToArray, so the lists from the
                // previous project do not carry over.
                this.barcodeList.Items.Clear();
                this.captionList.Items.Clear();
                this.saveListToArray();
                // Each value setter can raise handlers, such as manualAllign_CheckedChanged, that
                // assign newProjectVal. Snapshotting both values after each group keeps the reset
                // from counting as a modification.
                this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
                // Captions are restored before barcodes. A caption list field of length 0 or 1
                // falls back to the single caption in field 3.
                if (projectFields[12].Length > 1)
                {
                    projectFields[12] = projectFields[12].Substring(1, projectFields[12].Length - 1);
                    string[] listSeparator = new string[] { this.itemDelimiter };
                    string[] projectCaptions = projectFields[12].Split(
                        listSeparator,
                        StringSplitOptions.RemoveEmptyEntries);
                    this.captionList.Items.AddRange(projectCaptions);
                    this.saveListToArray();
                }
                else
                {
                    // Field 3 is used only when no caption list is present; otherwise the caption
                    // box keeps its current text.
                    this.captionTextBox.Text = projectFields[3];
                }
                this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
                // Same rule as for captions: a barcode list field of length 0 or 1 falls back to
                // the single value in field 2.
                if (projectFields[11].Length > 1)
                {
                    projectFields[11] = projectFields[11].Substring(1, projectFields[11].Length - 1);
                    string[] listSeparator = new string[] { this.itemDelimiter };
                    this.barcodeList.Items.AddRange(
                        projectFields[11].Split(listSeparator, StringSplitOptions.RemoveEmptyEntries));
                    this.saveListToArray();
                }
                else
                {
                    this.barcodeValueBox.Text = projectFields[2];
                }
                this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
                this.barHeight.Value = decimal.Parse(projectFields[4]);
                this.barWidth.Value = int.Parse(projectFields[5]);
                this.hideCaptionBox.Checked = bool.Parse(projectFields[6]);
                this.hideTextBox.Checked = bool.Parse(projectFields[7]);
                this.leftAllignBox.Checked = bool.Parse(projectFields[8]);
                this.centerAllignBox.Checked = bool.Parse(projectFields[9]);
                this.rightAllignBox.Checked = bool.Parse(projectFields[10]);
                this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
                // A failure anywhere in the printer and label fields is swallowed. Fields 0 to 12
                // stay applied, and the steps before the failing one keep their new values.
                try
                {
                    this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
                    this.printerSettings.PrinterName = projectFields[23];
                    // PaperSize takes its width and height in hundredths of an inch, as stored in
                    // fields 25 and 26.
                    this.printerSettings.DefaultPageSettings.PaperSize = new PaperSize(
                        projectFields[24],
                        int.Parse(projectFields[25]),
                        int.Parse(projectFields[26]));
                    // Hundredths of an inch are turned into pixels, and the cast truncates. For
                    // example, 850 at a screenDpiX of 96 gives 850 × 96 / 100 = 816.
                    this.pageWidth = (int)(int.Parse(projectFields[25]) * this.screenDpiX / 100f);
                    this.pageHeight = (int)(int.Parse(projectFields[26]) * this.screenDpiX / 100f);
                    this.paperNameL.Text = projectFields[24];
                    this.printerNameL.Text = projectFields[23];
                    // The edited settings are passed to printDoc only after the printer name and
                    // paper size have been set on them.
                    this.printDoc.PrinterSettings = this.printerSettings;
                    this.topMar.Value = decimal.Parse(projectFields[16]);
                    this.leftMar.Value = decimal.Parse(projectFields[15]);
                    // autoAllign is set before the label sizes, so its CheckedChanged handler has
                    // already run when the sizes below fire their own handlers.
                    this.autoAllign.Checked = bool.Parse(projectFields[17]);
                    this.Lwidth.Value = decimal.Parse(projectFields[19]);
                    this.Lheight.Value = decimal.Parse(projectFields[20]);
                    this.hPit.Value = decimal.Parse(projectFields[21]);
                    this.vPit.Value = decimal.Parse(projectFields[22]);
                    this.columnBox.Value = int.Parse(projectFields[13]);
                    this.rowBox.Value = int.Parse(projectFields[14]);
                    this.labelProductNameL.Text = projectFields[18];
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Runs whether or not the printer fields parsed, so a partial load still
                    // starts out unmodified.
                    this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
                }
                this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
            }
            catch (Exception)
            {
                // Any failure in fields 0 to 12, such as a missing field or a value that does not
                // parse, ends the reset here; the finally block still clears loadingProject and
                // redraws.
                MessageBox.Show("Project File is Corrupted.", "Corrupt Project File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.loadingProject = false;
                this.draw();
                // Taken after draw, so any state change made by the redraw is also not counted as
                // a modification.
                this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
            }
        }

        /// <summary>
        /// Reads a .bpf project as one string split on fieldDelimiter, with fields by index: 0
        /// style, 1 checksum, 2 barcode value, 3 caption, 4 bar height, 5 bar width, 6-10 hide and
        /// align flags, 11 barcode list, 12 caption list, 13 columns, 14 rows, 15 left margin, 16
        /// top margin, 17 auto align, 18 label name, 19 width, 20 height, 21 and 22 pitches, 23
        /// printer, 24-26 paper name, width, height.
        /// </summary>
        private void openProjB_Click(object sender, EventArgs e)
        {
            // As in newProjB_Click, unsaved changes are offered for saving first; Cancel, or
            // cancelling the save dialog, keeps the current project.
            if (this.oldProjectVal != this.newProjectVal)
            {
                DialogResult result = MessageBox.Show("Current Project: " + this.projectName + " has been modified, Save it?", "Confirm", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                    return;
                if (result == DialogResult.Yes)
                {
                    this.newProjectVal = this.getProjectValue();
                    if (this.projectLoaded)
                        this.saveProject(this.currentFile);
                    else if (this.sfdProj.ShowDialog() == DialogResult.OK)
                        this.saveProject(this.sfdProj.FileName);
                    else
                        return;
                }
            }
            // Cancelling the dialog returns before the load starts, so the current project and
            // its "modified" state stay as they are.
            OpenFileDialog dialog = new OpenFileDialog();
            // Only .bpf files are offered, and the whole file is read as one project string.
            dialog.Filter = "Barcode Project File(*.bpf)|*.bpf";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                // loadingProject stays true for the whole load so handlers fired by setting
                // controls can tell a load from a user edit; the outer finally clears it even on
                // a corrupt file.
                this.loadingProject = true;
                // The file is read fully and closed before any field is parsed, so a parsing error
                // leaves no open handle.
                TextReader reader = new StreamReader(dialog.FileName);
                string str = reader.ReadToEnd();
                reader.Close();
                // Set before parsing begins. The catch block below clears it again if parsing
                // fails.
                this.projectLoaded = true;
                this.currentFile = dialog.FileName;
                // SafeFileName is the name without its folder, and it is shown in the window
                // title.
                this.projectName = dialog.SafeFileName;
                this.Text = "Barcode Generator-" + this.projectName;
                string[] separator = new string[] { this.fieldDelimiter };
                string[] projectFields = str.Split(separator, StringSplitOptions.None);
                this.styleList.SelectedIndex = int.Parse(projectFields[0]);
                this.addChecksum.Checked = bool.Parse(projectFields[1]);
                this.barcodeList.Items.Clear();
                this.captionList.Items.Clear();
                this.saveListToArray();
                // Snapshotting after each group of setters stops handlers that assign
                // newProjectVal from marking the freshly opened project as modified.
                this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
                // A list field longer than one character holds a list; its first character is
                // dropped before splitting on itemDelimiter. A field of length 0 or 1 means no list,
                // and the single value from field 3 (or 2) is used instead.
                if (projectFields[12].Length > 1)
                {
                    projectFields[12] = projectFields[12].Substring(1, projectFields[12].Length - 1);
                    string[] listSeparator = new string[] { this.itemDelimiter };
                    this.captionList.Items.AddRange(
                        projectFields[12].Split(listSeparator, StringSplitOptions.RemoveEmptyEntries));
                    this.saveListToArray();
                }
                else
                {
                    this.captionTextBox.Text = projectFields[3];
                }
                this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
                if (projectFields[11].Length > 1)
                {
                    projectFields[11] = projectFields[11].Substring(1, projectFields[11].Length - 1);
                    string[] listSeparator = new string[] { this.itemDelimiter };
                    this.barcodeList.Items.AddRange(
                        projectFields[11].Split(listSeparator, StringSplitOptions.RemoveEmptyEntries));
                    this.saveListToArray();
                }
                else
                {
                    this.barcodeValueBox.Text = projectFields[2];
                }
                this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
                this.barHeight.Value = decimal.Parse(projectFields[4]);
                this.barWidth.Value = int.Parse(projectFields[5]);
                this.hideCaptionBox.Checked = bool.Parse(projectFields[6]);
                this.hideTextBox.Checked = bool.Parse(projectFields[7]);
                this.leftAllignBox.Checked = bool.Parse(projectFields[8]);
                this.centerAllignBox.Checked = bool.Parse(projectFields[9]);
                this.rightAllignBox.Checked = bool.Parse(projectFields[10]);
                this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
                // Printer and label fields that are missing or do not parse are ignored; the
                // barcode settings from fields 0 to 12 are still kept.
                try
                {
                    this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
                    this.printerSettings.PrinterName = projectFields[23];
                    this.printerSettings.DefaultPageSettings.PaperSize = new PaperSize(
                        projectFields[24],
                        int.Parse(projectFields[25]),
                        int.Parse(projectFields[26]));
                    // Same conversion from hundredths of an inch to pixels as in newProjB_Click:
                    // 1100 at 96 gives 1056.
                    this.pageWidth = (int)(int.Parse(projectFields[25]) * this.screenDpiX / 100f);
                    this.pageHeight = (int)(int.Parse(projectFields[26]) * this.screenDpiX / 100f);
                    this.paperNameL.Text = projectFields[24];
                    this.printerNameL.Text = projectFields[23];
                    this.printDoc.PrinterSettings = this.printerSettings;
                    this.topMar.Value = decimal.Parse(projectFields[16]);
                    this.leftMar.Value = decimal.Parse(projectFields[15]);
                    this.autoAllign.Checked = bool.Parse(projectFields[17]);
                    this.Lwidth.Value = decimal.Parse(projectFields[19]);
                    this.Lheight.Value = decimal.Parse(projectFields[20]);
                    this.hPit.Value = decimal.Parse(projectFields[21]);
                    this.vPit.Value = decimal.Parse(projectFields[22]);
                    this.columnBox.Value = int.Parse(projectFields[13]);
                    this.rowBox.Value = int.Parse(projectFields[14]);
                    this.labelProductNameL.Text = projectFields[18];
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Runs even when the printer block threw, so the loaded state is taken as the
                    // saved baseline.
                    this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
                }
                this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
            }
            catch (Exception)
            {
                MessageBox.Show("Project File is Corrupted.", "Corrupt Project File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // The next save asks for a file name rather than overwriting the corrupt file
                // with this half-loaded state.
                this.projectLoaded = false;
            }
            finally
            {
                this.loadingProject = false;
                this.draw();
                // The last snapshot comes after draw, whether the load succeeded or failed.
                this.newProjectVal = (this.oldProjectVal = this.getProjectValue());
            }
        }

        /// <summary>
        /// Writes newProjectVal exactly as it stands, so callers refresh it from getProjectValue
        /// first. Afterwards oldProjectVal equals newProjectVal, which clears the modified state.
        /// </summary>
        public void saveProject(string fileName)
        {
            // StreamWriter creates the file, or overwrites it if it exists. An exception here
            // propagates to the caller before any field changes.
            TextWriter writer = new StreamWriter(fileName);
            writer.Write(this.newProjectVal);
            writer.Close();
            this.projectLoaded = true;
            this.oldProjectVal = this.newProjectVal;
            this.currentFile = fileName;
            // FileInfo.Name keeps only the file name with its extension; for example, a path
            // ending in shop.bpf gives shop.bpf.
            this.projectName = new FileInfo(fileName).Name;
            this.Text = "Barcode Generator-" + this.projectName;
        }

        /// <summary>
        /// A project never saved or loaded gets a fresh save dialog each time. Otherwise the
        /// current file is overwritten without asking.
        /// </summary>
        private void saveProjB_Click(object sender, EventArgs e)
        {
            if (!this.projectLoaded)
            {
                // sfdProj is replaced here, and newProjB_Click and openProjB_Click later reuse
                // this dialog instead of a new one.
                this.sfdProj = new SaveFileDialog();
                this.sfdProj.Filter = "Barcode Project File(*.bpf)|*.bpf";
                if (this.sfdProj.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The project value is refreshed only after the dialog is confirmed, so cancelling
                // changes no state.
                this.newProjectVal = this.getProjectValue();
                this.saveProject(this.sfdProj.FileName);
            }
            else
            {
                this.newProjectVal = this.getProjectValue();
                this.saveProject(this.currentFile);
            }
        }
    }
}
