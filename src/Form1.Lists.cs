/*
 * Builds and manages the barcode and caption lists behind the main form, saves the drawn barcodes
 * as image files, and splits list printing into pages. A list is built in one of three modes,
 * sequence, random or constant, or a caption list is read from a text file. Each change to either
 * list box is followed by saveListToArray. Saving and printing then read barcodeListArray and
 * captionListArray, push each value through the shared barcodeValueBoxText and captionBoxText
 * fields, and collect the `image` or `printImage` that draw() or CreatePrint() leaves behind. The
 * remaining handlers set colours and fonts, switch tabs, and keep the constant and from-list
 * options exclusive.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ThoughtWorks.QRCode.Codec;
using Lesnikowski.Barcode;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace BarcodeGenerator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Replaces the caption list with the lines of a chosen text or CSV file. The hint box is
        /// shown before the file dialog, including when the dialog is then cancelled. Each
        /// non-empty line becomes one caption, and line content is added exactly as read.
        /// </summary>
        private void openCaptionListB_Click(object sender, EventArgs e)
        {
            string textCode = "";
            MessageBox.Show("For Multivalue Caption seperate each value by Comma(',') \r\nExample: value1,value2,value3", "Multiline Caption", MessageBoxButtons.OK, MessageBoxIcon.Information);
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "Text Documents(*.txt)|*.txt|Comma Seperated Values(*.csv)|*.csv";
            openFile.DefaultExt = "*.txt";
            DialogResult st = openFile.ShowDialog();
            if (st != DialogResult.OK)
            {
                return;
            }
            // Encoding.Default decodes the file with the system's default code page rather than
            // assuming UTF-8.
            StreamReader reader = new StreamReader(openFile.FileName, Encoding.Default);
            // The list is cleared only after the user has confirmed a file, so cancelling keeps
            // the old captions. A chosen file replaces them; it does not append.
            captionList.Items.Clear();
            while (!reader.EndOfStream)
            {
                textCode = reader.ReadLine();
                // Blank lines are skipped, so a trailing newline or an empty row does not add an
                // empty caption and shift the later captions against the barcode list.
                if (textCode.Length > 0)
                    captionList.Items.Add(textCode);
            }
            reader.Close();
            // Runs after the box has been refilled, so barcodeListArray and captionListArray are
            // updated from the new items.
            saveListToArray();
        }

        /// <summary>
        /// Enables only the inputs of the chosen list mode: sequence, random, or constant when
        /// neither of the first two radios is checked. randListRadio_CheckedChanged has the same
        /// body, so the result does not depend on which radio raised the event.
        /// </summary>
        private void seqListRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (seqListRadio.Checked == true)
            {
                seqPerfix.Enabled = true;
                seqSuffix.Enabled = true;
                seqFrom.Enabled = true;
                seqTo.Enabled = true;
                randPerfix.Enabled = false;
                randSuffix.Enabled = false;
                randCount.Enabled = false;
                randLength.Enabled = false;
                constValue.Enabled = false;
                constCount.Enabled = false;
            }
            else if (randListRadio.Checked == true)
            {
                seqPerfix.Enabled = false;
                seqSuffix.Enabled = false;
                seqFrom.Enabled = false;
                seqTo.Enabled = false;
                randPerfix.Enabled = true;
                randSuffix.Enabled = true;
                randCount.Enabled = true;
                randLength.Enabled = true;
                constValue.Enabled = false;
                constCount.Enabled = false;
            }
            else
            {
                seqPerfix.Enabled = false;
                seqSuffix.Enabled = false;
                seqFrom.Enabled = false;
                seqTo.Enabled = false;
                randPerfix.Enabled = false;
                randSuffix.Enabled = false;
                randCount.Enabled = false;
                randLength.Enabled = false;
                constValue.Enabled = true;
                constCount.Enabled = true;
            }
        }

        /// <summary>
        /// Fills barcodeList from the mode selected by the radios. It reads the cached text fields
        /// that the TextChanged handlers keep, except in constant mode, which reads constValue.Text
        /// directly. The list is replaced only on success, and saveListToArray follows each
        /// rebuild.
        /// </summary>
        private void barcodeListB_Click(object sender, EventArgs e)
        {
            if (seqListRadio.Checked == true)
            {
                long seqNum;
                // A failed parse leaves 0 in the out value, so an empty From box starts the
                // sequence at 0.
                long.TryParse(seqFromText, out seqNum);
                long seqTo;
                long.TryParse(seqToText, out seqTo);
                // Equal bounds pass this check and give a one-item list.
                if (seqNum > seqTo)
                {
                    MessageBox.Show("From Number Should be Less than To Number.", "List Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Inclusive range: From 8 and To 12 give 12 - 8 + 1 = 5 slots.
                string[] sequenceList = new string[seqTo - seqNum + 1];
                for (long i = seqNum; i <= seqTo; i++)
                {
                    sequenceList[i - seqNum] = "" + i;
                }
                for (int j = 0; j < sequenceList.Length; j++)
                {
                    string zeroPadding = "";
                    // Pads each number with leading zeros up to the length of the last, largest
                    // entry. Example: 8..12 becomes 08, 09, 10, 11, 12.
                    for (int k = 0; k < sequenceList[sequenceList.Length - 1].Length - sequenceList[j].Length; k++)
                    {
                        zeroPadding = "0" + zeroPadding ;
                    }
                    sequenceList[j] = zeroPadding + sequenceList[j];
                }
                for (int i = 0; i < sequenceList.Length; i++)
                {
                    // Prefix and suffix are added after padding, so they do not count toward the
                    // width that padding matches.
                    sequenceList[i] = seqPerfixText + sequenceList[i] + seqSuffixText;
                }
                barcodeList.Items.Clear();
                barcodeList.Items.AddRange(sequenceList); 

                saveListToArray();
            }
            else if (randListRadio.Checked == true)
            {
                long randNum;
                long.TryParse(randCountText, out randNum);
                long randLen;
                long.TryParse(randLengthText, out randLen);
                // 18 digits is the cap because a long holds every 18-digit number but not every
                // 19-digit one. Writing "18" back to the box re-fires randLength_TextChanged with
                // a valid value.
                if (randLen > 18)
                {
                    randLen = 18;
                    randLength.Text = "18";
                    randLengthText = "18";
                }
                // With L digits and no leading zero there are 10^L - 10^(L-1) possible values, for
                // example 1000 - 100 = 900 for L = 3. A request for more unique values than that
                // is refused. From L = 5 there are at least 90,000 values, which is above the 5000
                // cap, so the check is only needed below 5.
                if (randLen < 5)
                {
                    long possibleValues = (long)(Math.Pow(10, randLen) - Math.Pow(10, randLen - 1));
                    if (randNum > possibleValues)
                    {
                        MessageBox.Show("Length is too less. Please increase the length", "List Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // The count is capped at 5000. Setting randCount.Text re-fires
                // randCount_TextChanged, which stores "5000" in randCountText.
                if (randNum > 5000)
                {
                    randNum = 5000;
                    randCount.Text = "5000";
                }
                string[] randList = new string[randNum];
                int randItr = 0;
                long randValue = 0;
                string randString;
                // A new Random is created on each click, so every build draws a fresh set.
                Random randNumber = new Random();
                while (randItr < randNum)
                {
                    bool randPresent = false;
                    // NextDouble is in [0, 1), so the value is in [0, 10^L). With L = 3 and a draw
                    // of 0.0421 the value is 42, whose string has length 2, so the length test
                    // below rejects it. Only values from 10^(L-1) upward are kept.
                    randValue = (long)(Math.Pow(10, randLen) * randNumber.NextDouble());
                    randString = "" + randValue;
                    // Linear scan over the values accepted so far, so each new entry is checked
                    // against every earlier one; with at most 5000 entries this stays bounded.
                    for (int i = 0; i < randItr; i++)
                    {
                        if (randString.Equals(randList[i]))
                            randPresent = true;
                    }
                    // A draw is retried until it is both new and exactly L digits, so the loop
                    // ends only after randNum distinct L-digit strings.
                    if (!randPresent && randString.Length == randLen)
                    {
                        randList[randItr] = randString;
                        randItr++;
                    }

                }
                for (int i = 0; i < randList.Length; i++)
                {
                    // Prefix and suffix are added only after all uniqueness checks, so they play
                    // no part in the duplicate test.
                    randList[i] = randPerfixText + randList[i] + randSuffixText;
                }
                barcodeList.Items.Clear();
                barcodeList.Items.AddRange(randList);
                saveListToArray();
            }
            else
            {
                try
                {
                    // int.Parse throws on empty or non-numeric text, and new string[] throws on a
                    // negative count. The catch below shows the error and leaves the list
                    // unchanged.
                    int countNum = int.Parse(constCountText);
                    string[] constList = new string[countNum];
                    for (int i = 0; i < countNum; i++)
                    {
                        // A count of 0 gives an empty array, and the list is cleared to nothing.
                        constList[i] = constValue.Text;
                    }
                    barcodeList.Items.Clear();
                    barcodeList.Items.AddRange(constList);
                    saveListToArray();
                }catch(Exception exception){
                    MessageBox.Show(exception.Message);
                }
            }
        }

        /// <summary>
        /// The prefix and suffix boxes are copied into fields on each change; the list builders
        /// read those fields rather than the boxes.
        /// </summary>
        private void seqPerfix_TextChanged(object sender, EventArgs e)
        {
            seqPerfixText = seqPerfix.Text;
        }

        private void randPerfix_TextChanged(object sender, EventArgs e)
        {
            randPerfixText = randPerfix.Text;
        }

        private void seqSuffix_TextChanged(object sender, EventArgs e)
        {
            seqSuffixText = seqSuffix.Text;
        }

        private void randSuffix_TextChanged(object sender, EventArgs e)
        {
            randSuffixText = randSuffix.Text;
        }
        /// <summary>
        /// Keeps seqFromText holding the last text that Prog.validString accepted against the digit
        /// set. Rejected input is replaced by that stored text, which raises this handler again
        /// with the earlier value. The seqTo, randCount and randLength handlers below follow the
        /// same pattern.
        /// </summary>
        private void seqFrom_TextChanged(object sender, EventArgs e)
        {
            if (Prog.validString("0123456789", seqFrom.Text))
                seqFromText = seqFrom.Text;
            else
                seqFrom.Text = seqFromText;
        }

        private void seqTo_TextChanged(object sender, EventArgs e)
        {
            if (Prog.validString("0123456789", seqTo.Text))
                seqToText = seqTo.Text;
            else
                seqTo.Text = seqToText;
        }

        private void randCount_TextChanged(object sender, EventArgs e)
        {
            if (Prog.validString("0123456789", randCount.Text))
                randCountText = randCount.Text;
            else
                randCount.Text = randCountText;
        }

        private void randLength_TextChanged(object sender, EventArgs e)
        {
            if (Prog.validString("0123456789", randLength.Text))
                randLengthText = randLength.Text;
            else
                randLength.Text = randLengthText;
        }
        /// <summary>
        /// Empties the barcode list and brings barcodeListArray in line with the box through
        /// saveListToArray.
        /// </summary>
        private void clearBarcodeListB_Click(object sender, EventArgs e)
        {
            barcodeList.Items.Clear();
            saveListToArray();
        }

        /// <summary>
        /// Empties the caption list in the same way, for captionListArray.
        /// </summary>
        private void clearCaptionListB_Click(object sender, EventArgs e)
        {
            captionList.Items.Clear();
            saveListToArray();
        }

        /// <summary>
        /// Builds the caption list with the same three modes, padding, caps and uniqueness rules as
        /// barcodeListB_Click, but fills captionList instead. The two lists are generated
        /// independently, so their lengths can differ.
        /// </summary>
        private void captionListB_Click(object sender, EventArgs e)
        {
            if (seqListRadio.Checked == true)
            {
                long seqNum;
                long.TryParse(seqFromText, out seqNum);
                long seqTo;
                long.TryParse(seqToText, out seqTo);
                if (seqNum > seqTo)
                {
                    MessageBox.Show("From Number Should be Less than To Number.", "List Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Same inclusive length and zero-padding to the widest number as in the barcode
                // sequence.
                string[] sequenceList = new string[seqTo - seqNum + 1];
                for (long i = seqNum; i <= seqTo; i++)
                {
                    sequenceList[i - seqNum] = "" + i;
                }
                for (int j = 0; j < sequenceList.Length; j++)
                {
                    string zeroPadding = "";
                    for (int k = 0; k < sequenceList[sequenceList.Length - 1].Length - sequenceList[j].Length; k++)
                    {
                        zeroPadding = "0" + zeroPadding;
                    }
                    sequenceList[j] = zeroPadding + sequenceList[j];
                }
                for (int i = 0; i < sequenceList.Length; i++)
                {
                    sequenceList[i] = seqPerfixText + sequenceList[i] + seqSuffixText;
                }

                captionList.Items.Clear();
                captionList.Items.AddRange(sequenceList);

                saveListToArray();
            }
            else if (randListRadio.Checked == true)
            {
                long randNum;
                long.TryParse(randCountText, out randNum);
                long randLen;
                long.TryParse(randLengthText, out randLen);
                if (randLen > 18)
                {
                    randLen = 18;
                    randLength.Text = "18";
                    randLengthText = "18";
                }
                // Same limit as for barcodes: fewer than 5 digits may not offer enough distinct
                // values for the requested count.
                if (randLen < 5)
                {
                    long possibleValues = (long)(Math.Pow(10, randLen) - Math.Pow(10, randLen - 1));
                    if (randNum > possibleValues)
                    {
                        MessageBox.Show("Length is too less. Please increase the length", "List Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                if (randNum > 5000)
                {
                    randNum = 5000;
                    randCount.Text = "5000";
                }
                string[] randList = new string[randNum];
                int randItr = 0;
                long randValue = 0;
                string randString;
                Random randNumber = new Random();
                while (randItr < randNum)
                {
                    bool randPresent = false;
                    // Draws in [0, 10^L); only exact L-digit strings not yet taken are accepted.
                    randValue = (long)(Math.Pow(10, randLen) * randNumber.NextDouble());
                    randString = "" + randValue;
                    for (int i = 0; i < randItr; i++)
                    {
                        if (randString.Equals(randList[i]))
                            randPresent = true;
                    }
                    if (!randPresent && randString.Length == randLen)
                    {
                        randList[randItr] = randString;
                        randItr++;
                    }

                }
                for (int i = 0; i < randList.Length; i++)
                {
                    randList[i] = randPerfixText + randList[i] + randSuffixText;
                }
                captionList.Items.Clear();
                captionList.Items.AddRange(randList);
                saveListToArray();
            }
            else
            {
                try
                {
                    // A parse or size failure goes to the catch below and leaves captionList as it
                    // was; a count of 0 empties it.
                    int countNum = int.Parse(constCountText);
                    string[] constList = new string[countNum];
                    for (int i = 0; i < countNum; i++)
                    {
                        constList[i] = constValue.Text;
                    }
                    captionList.Items.Clear();
                    captionList.Items.AddRange(constList);
                    saveListToArray();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
        }

        /// <summary>
        /// Identical to seqListRadio_CheckedChanged, so the enabled inputs match the checked radio
        /// whichever radio changed.
        /// </summary>
        private void randListRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (seqListRadio.Checked == true)
            {
                seqPerfix.Enabled = true;
                seqSuffix.Enabled = true;
                seqFrom.Enabled = true;
                seqTo.Enabled = true;
                randPerfix.Enabled = false;
                randSuffix.Enabled = false;
                randCount.Enabled = false;
                randLength.Enabled = false;
                constValue.Enabled = false;
                constCount.Enabled = false;
            }
            else if (randListRadio.Checked == true)
            {
                seqPerfix.Enabled = false;
                seqSuffix.Enabled = false;
                seqFrom.Enabled = false;
                seqTo.Enabled = false;
                randPerfix.Enabled = true;
                randSuffix.Enabled = true;
                randCount.Enabled = true;
                randLength.Enabled = true;
                constValue.Enabled = false;
                constCount.Enabled = false;
            }
            else
            {
                seqPerfix.Enabled = false;
                seqSuffix.Enabled = false;
                seqFrom.Enabled = false;
                seqTo.Enabled = false;
                randPerfix.Enabled = false;
                randSuffix.Enabled = false;
                randCount.Enabled = false;
                randLength.Enabled = false;
                constValue.Enabled = true;
                constCount.Enabled = true;
            }
        }

        private void changeCaptionFontToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            DialogResult r = fontD.ShowDialog();
            if (r == DialogResult.OK)
            {
                // Mono's FontDialog disposes its Font when its selection changes, so a copy is kept.
                captionFont = (Font)fontD.Font.Clone();
                draw();
            }
            // barcodeFormat runs whether or not the font dialog was confirmed.
            barcodeFormat();
        }

        /// <summary>
        /// The menu item reuses the barcode list import handler, button2_Click.
        /// </summary>
        private void importBarcodeListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button2_Click(sender, e);
        }

        /// <summary>
        /// The menu item reuses the caption file import.
        /// </summary>
        private void importCaptionListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openCaptionListB_Click(sender, e);
        }

        /// <summary>
        /// With a non-empty barcode list, draws one image per list entry into imageArray and writes
        /// them to a chosen folder in the format picked in ImageFormatForm. With an empty list,
        /// saves only the current `image` through a file dialog.
        /// </summary>
        private void saveImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches to the first tab before any drawing.
            tabControl1.SelectedIndex = 0;
            if (barcodeList.Items.Count > 0)
            {
                DialogResult r = folderBrowserDialog1.ShowDialog();
                if (r != DialogResult.OK)
                {
                    return;
                }
                // creatingList is true only while the batch below is drawn and is reset before the
                // format dialog opens.
                creatingList = true;
                imageArray = new Image[barcodeList.Items.Count];
                if (barcodeList.Items.Count > 0)
                {
                    for (int i = 0; i < barcodeList.Items.Count; i++)
                    {
                        // The loop runs over barcodeList.Items.Count but reads barcodeListArray,
                        // so it relies on the two having the same length.
                        barcodeValueBoxText = barcodeListArray[i];
                        if (captionFromList.Checked == true)
                        {
                            // A caption list shorter than the barcode list gives an empty caption
                            // to the rest. With 5 barcodes and 3 captions, images 4 and 5 have no
                            // caption.
                            if (captionListArray.Length - 1 < i)
                                captionBoxText = "";
                            else
                                captionBoxText = captionListArray[i];
                        }
                        else
                        {
                            captionBoxText = captionTextBox.Text;
                        }
                        // Order matters: the texts are set first, draw() renders them into the
                        // shared `image` field, and that reference is stored before the next pass
                        // replaces the field.
                        draw();
                        imageArray[i] = image;
                    }
                }
                creatingList = false;
                // ImageFormatForm is modal; its static imageIndex is read after it closes. Any
                // value outside 0 to 9 falls to the default branch, and no file is written.
                ImageFormatForm imageFormat = new ImageFormatForm();
                imageFormat.ShowDialog();

                for (int i = 0; i < imageArray.Length; i++)
                {
                    switch (ImageFormatForm.imageIndex)
                    {
                        case 0: ImageCodecInfo myImageCodecInfo;
                            System.Drawing.Imaging.Encoder myEncoder;
                            myImageCodecInfo = Prog.GetEncoderInfo("image.bmp");
                            myEncoder = System.Drawing.Imaging.Encoder.Quality;
                            EncoderParameter myEncoderBmpParameter = new EncoderParameter(myEncoder, 40L);
                            EncoderParameters myEncoderParametersBmp = new EncoderParameters(1);
                            myEncoderParametersBmp.Param[0] = myEncoderBmpParameter;
                            // Files are named image-1, image-2 and so on after the 1-based list
                            // position, and each save passes a single Quality parameter of 40.
                            imageArray[i].Save(folderBrowserDialog1.SelectedPath + "//image-" + (i + 1) + ".bmp", myImageCodecInfo, myEncoderParametersBmp);
                            break;

                        case 1: ImageCodecInfo myJpgCodecInfo;
                            System.Drawing.Imaging.Encoder myJpgEncoder;
                            myJpgCodecInfo = Prog.GetEncoderInfo("image.jpg");
                            myJpgEncoder = System.Drawing.Imaging.Encoder.Quality;
                            EncoderParameter myEncoderJpgParameter = new EncoderParameter(myJpgEncoder, 40L);
                            EncoderParameters myEncoderParametersJpg = new EncoderParameters(1);
                            myEncoderParametersJpg.Param[0] = myEncoderJpgParameter;
                            imageArray[i].Save(folderBrowserDialog1.SelectedPath + "//image-" + (i + 1) + ".jpg", myJpgCodecInfo, myEncoderParametersJpg);
                            break;

                        case 2: ImageCodecInfo myPngCodecInfo;
                            System.Drawing.Imaging.Encoder myPngEncoder;
                            myPngCodecInfo = Prog.GetEncoderInfo("image.png");
                            myPngEncoder = System.Drawing.Imaging.Encoder.Quality;
                            EncoderParameter myEncoderPngParameter = new EncoderParameter(myPngEncoder, 40L);
                            EncoderParameters myEncoderParametersPng = new EncoderParameters(1);
                            myEncoderParametersPng.Param[0] = myEncoderPngParameter;
                            imageArray[i].Save(folderBrowserDialog1.SelectedPath + "//image-" + (i + 1) + ".png", myPngCodecInfo, myEncoderParametersPng);
                            break;

                        case 3: ImageCodecInfo myGifCodecInfo;
                            System.Drawing.Imaging.Encoder myGifEncoder;
                            myGifCodecInfo = Prog.GetEncoderInfo("image.gif");
                            myGifEncoder = System.Drawing.Imaging.Encoder.Quality;
                            EncoderParameter myEncoderGifParameter = new EncoderParameter(myGifEncoder, 40L);
                            EncoderParameters myEncoderParametersGif = new EncoderParameters(1);
                            myEncoderParametersGif.Param[0] = myEncoderGifParameter;
                            imageArray[i].Save(folderBrowserDialog1.SelectedPath + "//image-" + (i + 1) + ".gif", myGifCodecInfo, myEncoderParametersGif);
                            break;

                        case 4: ImageCodecInfo myTiffCodecInfo;
                            System.Drawing.Imaging.Encoder myTiffEncoder;
                            myTiffCodecInfo = Prog.GetEncoderInfo("image.tiff");
                            myTiffEncoder = System.Drawing.Imaging.Encoder.Quality;
                            EncoderParameter myEncoderTiffParameter = new EncoderParameter(myTiffEncoder, 40L);
                            EncoderParameters myEncoderParametersTiff = new EncoderParameters(1);
                            myEncoderParametersTiff.Param[0] = myEncoderTiffParameter;
                            imageArray[i].Save(folderBrowserDialog1.SelectedPath + "//image-" + (i + 1) + ".tiff", myTiffCodecInfo, myEncoderParametersTiff);
                            break;

                        case 5: ImageCodecInfo myWmfCodecInfo;
                            System.Drawing.Imaging.Encoder myWmfEncoder;
                            myWmfCodecInfo = Prog.GetEncoderInfo("image.wmf");
                            myWmfEncoder = System.Drawing.Imaging.Encoder.Quality;
                            EncoderParameter myEncoderWmfParameter = new EncoderParameter(myWmfEncoder, 40L);
                            EncoderParameters myEncoderParametersWmf = new EncoderParameters(1);
                            myEncoderParametersWmf.Param[0] = myEncoderWmfParameter;
                            imageArray[i].Save(folderBrowserDialog1.SelectedPath + "//image-" + (i + 1) + ".wmf", myWmfCodecInfo, myEncoderParametersWmf);
                            break;

                        case 6: ImageCodecInfo myEmfCodecInfo;
                            System.Drawing.Imaging.Encoder myEmfEncoder;
                            myEmfCodecInfo = Prog.GetEncoderInfo("image.emf");
                            myEmfEncoder = System.Drawing.Imaging.Encoder.Quality;
                            EncoderParameter myEncoderEmfParameter = new EncoderParameter(myEmfEncoder, 40L);
                            EncoderParameters myEncoderParametersEmf = new EncoderParameters(1);
                            myEncoderParametersEmf.Param[0] = myEncoderEmfParameter;
                            imageArray[i].Save(folderBrowserDialog1.SelectedPath + "//image-" + (i + 1) + ".emf", myEmfCodecInfo, myEncoderParametersEmf);
                            break;

                        case 7: ImageCodecInfo myExifCodecInfo;
                            System.Drawing.Imaging.Encoder myExifEncoder;
                            myExifCodecInfo = Prog.GetEncoderInfo("image.exif");
                            myExifEncoder = System.Drawing.Imaging.Encoder.Quality;
                            EncoderParameter myEncoderExifParameter = new EncoderParameter(myExifEncoder, 40L);
                            EncoderParameters myEncoderParametersExif = new EncoderParameters(1);
                            myEncoderParametersExif.Param[0] = myEncoderExifParameter;
                            imageArray[i].Save(folderBrowserDialog1.SelectedPath + "//image-" + (i + 1) + ".exif", myExifCodecInfo, myEncoderParametersExif);
                            break;

                        case 8: ImageCodecInfo myIconCodecInfo;
                            System.Drawing.Imaging.Encoder myIconEncoder;
                            myIconCodecInfo = Prog.GetEncoderInfo("image.icn");
                            myIconEncoder = System.Drawing.Imaging.Encoder.Quality;
                            EncoderParameter myEncoderIconParameter = new EncoderParameter(myIconEncoder, 40L);
                            EncoderParameters myEncoderParametersIcon = new EncoderParameters(1);
                            myEncoderParametersIcon.Param[0] = myEncoderIconParameter;
                            imageArray[i].Save(folderBrowserDialog1.SelectedPath + "//image-" + (i + 1) + ".icn", myIconCodecInfo, myEncoderParametersIcon);
                            break;

                        case 9: ImageCodecInfo myBmpCodecInfo;
                            System.Drawing.Imaging.Encoder myBmpEncoder;
                            myBmpCodecInfo = Prog.GetEncoderInfo("image.bmp");
                            myBmpEncoder = System.Drawing.Imaging.Encoder.Quality;
                            EncoderParameter myEncoderBmpParameter1 = new EncoderParameter(myBmpEncoder, 40L);
                            EncoderParameters myEncoderParametersBmp1 = new EncoderParameters(1);
                            myEncoderParametersBmp1.Param[0] = myEncoderBmpParameter1;
                            imageArray[i].Save(folderBrowserDialog1.SelectedPath + "//image-" + (i + 1) + ".bmp", myBmpCodecInfo, myEncoderParametersBmp1);
                            break;

                        default: break;
                    }
                    
                }
            }
            else
            {
                // Single-image path: the filter offers nine formats, and the chosen file name is
                // passed to Prog.GetEncoderInfo to get the encoder.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "BMP(*.bmp)|*.bmp|JPEG(*.jpg)|*.jpg|PNG(*.png)|*.png|GIF(*.gif)|*.gif|TIFF(*.tiff)|*.tiff|WMF(*.wmf)|*.wmf|EMF(*.emf)|*.emf|EXIF(*.exif)|*.exif|Icon(*.ico)|*.ico";
                DialogResult r = sfd.ShowDialog();
                if (r != DialogResult.OK)
                {
                    return;
                }
                ImageCodecInfo myImageCodecInfo;
                System.Drawing.Imaging.Encoder myEncoder;
                myImageCodecInfo = Prog.GetEncoderInfo(sfd.FileName);
                myEncoder = System.Drawing.Imaging.Encoder.Quality;
                EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 40L);
                EncoderParameters myEncoderParameters = new EncoderParameters(1);
                myEncoderParameters.Param[0] = myEncoderParameter;
                // Saves the last drawn `image`, with the same Quality parameter of 40 as the batch
                // saves.
                image.Save(sfd.FileName, myImageCodecInfo, myEncoderParameters);
            }
            
        }

        /// <summary>
        /// barcodeFormat runs before the copy, and the clipboard then receives the current `image`.
        /// </summary>
        private void copyImageToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            barcodeFormat();
            Clipboard.SetImage(image);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exit();
        }

        /// <summary>
        /// Colour changes redraw only when the dialog is confirmed; barcodeFormat runs after both
        /// OK and cancel.
        /// </summary>
        private void barcodeColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult r = colorDialog1.ShowDialog();
            if (r == DialogResult.OK)
            {
                barcodeColor = colorDialog1.Color;
                draw();
            }
            barcodeFormat();
        }

        private void backgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult r = colorDialog1.ShowDialog();
            if (r == DialogResult.OK)
            {
                backgroundColor = colorDialog1.Color;
                draw();
            }
            barcodeFormat();
        }

        /// <summary>
        /// Unlike the other colour and font handlers, this one does not call barcodeFormat
        /// afterwards.
        /// </summary>
        private void barcodeTextColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult r = colorDialog1.ShowDialog();
            if (r == DialogResult.OK)
            {
                barcodeFontColor = colorDialog1.Color;
                draw();
            }
        }

        private void barcodeTextFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult r = fontD.ShowDialog();
            if (r == DialogResult.OK)
            {
                // Mono's FontDialog disposes its Font when its selection changes, so a copy is kept.
                barcodeFont = (Font)fontD.Font.Clone();
                draw();
            }
            barcodeFormat();
        }

        private void captionColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult r = colorDialog1.ShowDialog();
            if (r == DialogResult.OK)
            {
                captionFontColor = colorDialog1.Color;
                draw();
            }
            barcodeFormat();
        }

        /// <summary>
        /// Shows the list tab, index 1, which importListImage_Click also selects after an import.
        /// </summary>
        private void listToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Keeps the constant and from-list options exclusive. Checking constants turns off list
        /// printing and both from-list boxes, and enables manual input. Unchecking switches to list
        /// values only when the barcode list is not empty.
        /// </summary>
        private void constantValues_CheckedChanged(object sender, EventArgs e)
        {
            if (constantValues.Checked == true)
            {
                listPrint = false;
                constantValues.Checked = true;
                barcodeFromList.Enabled = false;
                // Unchecking barcodeFromList raises its handler, which sets constantValues.Checked
                // to true. That is already its value, so no further CheckedChanged follows and the
                // two handlers do not loop.
                barcodeFromList.Checked = false;
                captionFromList.Enabled = false;
                captionFromList.Checked = false;
                codeListLabel.Enabled = false;
                captionListLabel.Enabled = false;
                barcodeValueBox.Enabled = true;
                captionTextBox.Enabled = true;
            }
            else
            {
                barcodeValueBox.Enabled = false;
                // The caption box is locked only when there are captions to take its place;
                // otherwise it stays editable.
                if (captionListArray.Length != 0)
                    captionTextBox.Enabled = false;
                // On an empty list the warning is shown and listPrint keeps its earlier value.
                if (barcodeListArray.Length == 0)
                {
                    MessageBox.Show("List Is Empty", "Can not take values from List", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    listPrint = true;
                    // The first list entries are copied into the boxes as a visible example of
                    // what will be used.
                    barcodeValueBox.Text = barcodeListArray[0];

                    if (captionListArray.Length != 0)
                        captionTextBox.Text = captionListArray[0];
                }
                saveListToArray();
                // White backgrounds are set on the two boxes in this branch whether or not the
                // list was empty.
                barcodeValueBox.BackColor = Color.White;
                captionTextBox.BackColor = Color.White;
            }
        }

        /// <summary>
        /// While barcodes come from the list, typing in the barcode box is swallowed and the user
        /// is told how to unlock it.
        /// </summary>
        private void barcodeValueBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (barcodeFromList.Checked == true)
            {
                MessageBox.Show("Please clear List or Choose Take Constant Values Option In Barcode Data Option", "Taking Values From List", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same lock for the caption box while captions come from the list.
        /// </summary>
        private void captionTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (captionFromList.Checked == true)
            {
                MessageBox.Show("Please clear Caption List or Choose Uncheck 'Caption Text from List' Option ", "Taking Values From List", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sets constantValues to the opposite of this box, whose handler then does the rest.
        /// getProjectValue is called before and after the toggle, so newProjectVal holds the result
        /// for the settled state.
        /// </summary>
        private void barcodeFromList_CheckedChanged(object sender, EventArgs e)
        {
            newProjectVal = getProjectValue();
            if (barcodeFromList.Checked == true)
                constantValues.Checked = false;
            else
                constantValues.Checked = true;
            newProjectVal = getProjectValue();
        }

        /// <summary>
        /// With no barcode list yet, goes straight to the barcode import. Otherwise ImportList asks
        /// which list to import, and the list tab is shown only when that dialog's openList flag is
        /// set.
        /// </summary>
        private void importListImage_Click(object sender, EventArgs e)
        {
            if (barcodeListArray.Length == 0)
            {
                button2_Click(sender, e);
                return;
            }
            ImportList imp = new ImportList();
            imp.ShowDialog();
            if (imp.openList == true)
            {
                if (imp.barcodeList == true)
                    button2_Click( sender, e);
                else
                    openCaptionListB_Click( sender, e);
                tabControl1.SelectedIndex = 1;
            }
        }

        private void saveBarcodeImage_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Renders the print pages into printImageArray and prints unless printpreview is set. In
        /// list mode the pages hold printRows times printCols items each; otherwise printImage is
        /// the single page. Both paths end with printingInProgress false, imageNum 0 and
        /// newProjectVal recomputed.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            newProjectVal = getProjectValue();
            CreatePrint();
            if (listPrint == true)
            {
                pageNumber = 0;
                // Rounded-up division: 25 values on a 4 by 3 grid give 25 / 12 = 2 with remainder
                // 1, so 3 pages.
                pageCount = barcodeListArray.Length / (printRows * printCols);
                if (barcodeListArray.Length % (printRows * printCols) > 0)
                    pageCount++;
                printImageArray = new Image[pageCount];
                printingInProgress = true;
                // Each pass stores the current printImage and then increments pageNumber before
                // the next CreatePrint. No CreatePrint call is made after the last page.
                while (pageNumber < pageCount)
                {

                    this.printImageArray[this.pageNumber] = this.printImage;
                    this.pageNumber++;
                    if (this.pageNumber < this.pageCount)
                        CreatePrint();

                }
                // A later page whose image does not fit cuts the columns or rows, so the pages are
                // counted again for the grid that is printed.
                pageCount = barcodeListArray.Length / (printRows * printCols);
                if (barcodeListArray.Length % (printRows * printCols) > 0)
                    pageCount++;
                // pageNumber goes back to 0 before printDoc.Print, after being used as the counter
                // of the render loop.
                pageNumber = 0;
                // With printpreview set, the pages are only built here and nothing is sent to the
                // printer.
                if (printpreview == false)
                    printDoc.Print();
            }
            else
            {
                // A single page built from the printImage made by the CreatePrint call above.
                pageNumber = 0;
                pageCount = 1;
                printImageArray = new Image[pageCount];
                this.printImageArray[this.pageNumber] = this.printImage;
                if (printpreview == false)
                    printDoc.Print();
            }
            // Both paths reset these fields whether or not Print was called.
            printingInProgress = false;
            imageNum = 0;
            newProjectVal = getProjectValue();

        }

        /// <summary>
        /// The first click opens the print tab, index 2; a click while on that tab prints.
        /// </summary>
        private void printButtonImage_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 2)
            {
                printButton_Click(sender, e);
            }
            else
            {
                tabControl1.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Same two-step behaviour as printButtonImage_Click, but it opens the printer settings.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 2)
            {
                printerSettingB_Click(sender, e);
            }
            else
            {
                tabControl1.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Asks the shell to open the help file that sits in the application's startup folder.
        /// </summary>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "//barcode-help.chm");
        }

        /// <summary>
        /// The help image and the help menu item share one handler.
        /// </summary>
        private void helpImage_Click(object sender, EventArgs e)
        {
            helpToolStripMenuItem1_Click(sender, e);
        }

        /// <summary>
        /// The buy image and buyNowToolStripMenuItem_Click both call buy().
        /// </summary>
        private void buyNowImage_Click(object sender, EventArgs e)
        {
            buy();
        }

        private void buyNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buy();
        }
    }
}
