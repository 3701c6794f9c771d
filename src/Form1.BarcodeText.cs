/*
 * Renders the text strip that goes with a barcode picture, places that picture in the preview,
 * checks the typed value against rules for the chosen style, writes the settings into one
 * delimited text, and owner-draws the tab headers. drawTextImage reads the current barcode bitmap
 * in image and leaves its result in textImage, so image must be set before it runs. putImage shows
 * image in pictureBox1, centred in picturePanel. styleList.SelectedIndex picks the branch in both
 * drawTextImage and validateText, so each index gets matching layout and input rules.
 * barWidth.Value scales every horizontal offset in the grouped layouts.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using ThoughtWorks.QRCode.Codec;
using System.Runtime.InteropServices;


namespace BarcodeGenerator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds a new bitmap for the caption strip and stores it in textImage. It reads the
        /// barcode bitmap in image, the fonts, colours and the check boxes. Indices 0, 1, 2, 24 and
        /// 3 split the digits into groups that sit in gaps cut into the copied bars. Every other
        /// index draws the whole text on one aligned line.
        /// </summary>
        public void drawTextImage(string text)
        {
            // Both branches create this Graphics from image and use it to measure text. It is
            // disposed only after the branches end, because the grouped layouts still measure
            // substrings with it while drawing onto g.
            Graphics graphic;
            
            
            // The grouped layout copies a strip of bars and blanks rectangular windows in it. Only
            // the bars outside the windows stay visible, and the digit groups are drawn centred
            // inside the windows.
            if (styleList.SelectedIndex == 0 || styleList.SelectedIndex == 1 || styleList.SelectedIndex == 2 || styleList.SelectedIndex==24 || styleList.SelectedIndex == 3)
            {
                // The bar strip is 8 times barWidth pixels tall. For example, a barWidth of 3
                // gives a strip of 24 pixels.
                int addHeight = 8;
                graphic = System.Drawing.Graphics.FromImage(image);
                SizeF textExtent = graphic.MeasureString(text, barcodeFont);
                // The last character is measured on its own because it is drawn outside the bar
                // groups, flush right; an empty text throws here, so callers must pass at least
                // one character.
                SizeF lastCharSize = graphic.MeasureString("" + text.ToCharArray()[text.Length - 1], barcodeFont);
                float width = image.Width;
                // The bitmap is as tall as the text or the bar strip, whichever is larger. For
                // example, text 18 pixels high with barWidth 3 gives max(18, 24) = 24. The (int)
                // cast drops any fraction of barWidth.Value before it is multiplied.
                float height = System.Math.Max(textExtent.Height, addHeight * (int)barWidth.Value);
                Bitmap b = new Bitmap((int)width, (int)height);
                Graphics g = Graphics.FromImage(b);

                SolidBrush brush = new SolidBrush(backgroundColor);
                SolidBrush tBrush = new SolidBrush(barcodeFontColor);
                // The background fill starts one pixel above the bottom of the bar strip and is
                // given the full image height. That height reaches past the bitmap's bottom, so
                // everything below the bars becomes background. With barWidth 2 the fill starts at
                // y = 15.
                RectangleF border = new RectangleF(0, addHeight * (int)barWidth.Value - 1, image.Width, image.Height);
                Rectangle imagePos = new Rectangle(0, 0, image.Width, addHeight * (int)barWidth.Value);
                GraphicsUnit gu = GraphicsUnit.Pixel;
                // The source is the whole of image, but the target is only 8 times barWidth pixels
                // high. The bars keep their horizontal positions and are only squashed vertically.
                g.DrawImage(image, imagePos, 0, 0, image.Width, image.Height, gu);
                g.FillRectangle(brush, border);

                // There are two windows, each 42 times barWidth wide, starting at 12 and 58 times
                // barWidth. With barWidth 2 they cover x 24 to 108 and x 116 to 200. Bars stay
                // visible left of 24, between 108 and 116, and right of 200.
                if (styleList.SelectedIndex == 0)
                {

                    RectangleF leftWindow = new RectangleF(12 * (int)barWidth.Value, 0, 42 * (int)barWidth.Value, height);
                    RectangleF rightWindow = new RectangleF(58 * (int)barWidth.Value, 0, 42 * (int)barWidth.Value, height);
                    g.FillRectangle(brush, rightWindow);
                    g.FillRectangle(brush, leftWindow);
                    if (!hideTextBox.Checked)
                    {
                        // The first character goes at the top left, in the space before the left
                        // window, and is drawn over the copied bar strip.
                        g.DrawString("" + text.ToCharArray()[0], barcodeFont, tBrush, 0, 0);

                        // Substring(1, 5) and then Substring(6, 5) need at least 11 characters. A
                        // shorter text throws ArgumentOutOfRangeException.
                        SizeF fSize = graphic.MeasureString(text.Substring(1, 5), barcodeFont);
                        float fWidth = fSize.Width;
                        // The group is centred in its window by adding half the spare width to the
                        // window's left edge. With barWidth 2 and a measured width of 50: 24 + (84
                        // - 50) / 2 = 41.
                        g.DrawString("" + text.Substring(1, 5), barcodeFont, tBrush, 12 * (int)barWidth.Value + (42 * (int)barWidth.Value - fWidth) / 2, 0);

                        SizeF eSize = graphic.MeasureString(text.Substring(6, 5), barcodeFont);
                        float eWdith = eSize.Width;
                        g.DrawString("" + text.Substring(6, 5), barcodeFont, tBrush, 58 * (int)barWidth.Value + (42 * (int)barWidth.Value - eWdith) / 2, 0);

                        // The last character is skipped only when a checksum is added and
                        // showChecksum is unchecked. In every other combination of the two boxes
                        // it is drawn.
                        if (!(addChecksum.Checked && !showChecksum.Checked))
                        {
                            // Subtracting the character's measured width from the bitmap width
                            // puts its right edge flush with the bitmap's right edge. For example,
                            // 230 - 12 = 218.
                            g.DrawString("" + text.ToCharArray()[text.Length - 1], barcodeFont, tBrush, width - lastCharSize.Width, 0);
                        }

                    }
                }
                // Only the left window is blanked here. The six characters after the first are
                // centred in it, so the text needs at least 7 characters. The last character is
                // drawn at the right edge whatever the checksum boxes say.
                if (styleList.SelectedIndex == 1)
                {
                    RectangleF leftWindow = new RectangleF(12 * (int)barWidth.Value, 0, 42 * (int)barWidth.Value, height);
                    g.FillRectangle(brush, leftWindow);
                    if (!hideTextBox.Checked)
                    {
                        g.DrawString("" + text.ToCharArray()[0], barcodeFont, tBrush, 0, 0);
                        SizeF fSize = graphic.MeasureString(text.Substring(1, 6), barcodeFont);
                        float fWidth = fSize.Width;
                        g.DrawString("" + text.Substring(1, 6), barcodeFont, tBrush, 12 * (int)barWidth.Value + (42 * (int)barWidth.Value - fWidth) / 2, 0);
                        g.DrawString("" + text.ToCharArray()[text.Length - 1], barcodeFont, tBrush, width - lastCharSize.Width, 0);
                    }
                }

                // Indices 2 and 24 share one layout. It has no separate right-edge character; the
                // last characters are part of the right group.
                if (styleList.SelectedIndex == 2 || styleList.SelectedIndex == 24)
                {
                    RectangleF leftWindow = new RectangleF(12 * (int)barWidth.Value, 0, 42 * (int)barWidth.Value, height);
                    RectangleF rightWindow = new RectangleF(58 * (int)barWidth.Value, 0, 42 * (int)barWidth.Value, height);
                    g.FillRectangle(brush, rightWindow);
                    g.FillRectangle(brush, leftWindow);
                    if (!hideTextBox.Checked)
                    {
                        g.DrawString("" + text.ToCharArray()[0], barcodeFont, tBrush, 0, 0);
                        SizeF fSize = graphic.MeasureString(text.Substring(1, 6), barcodeFont);
                        float fWidth = fSize.Width;
                        g.DrawString("" + text.Substring(1, 6), barcodeFont, tBrush, 12 * (int)barWidth.Value + (42 * (int)barWidth.Value - fWidth) / 2, 0);

                        // The right group shows six characters, 7 to 12, which needs at least 13
                        // characters. When the checksum is added but hidden it shows five, 7 to
                        // 11, which needs only 12.
                        if (!(addChecksum.Checked && !showChecksum.Checked))
                        {
                            SizeF eSize = graphic.MeasureString(text.Substring(7, 6), barcodeFont);
                            float eWdith = eSize.Width;
                            g.DrawString("" + text.Substring(7, 6), barcodeFont, tBrush, 58 * (int)barWidth.Value + (42 * (int)barWidth.Value - eWdith) / 2, 0);
                        }
                        else
                        {
                            SizeF eSize = graphic.MeasureString(text.Substring(7, 5), barcodeFont);
                            float eWdith = eSize.Width;
                            g.DrawString("" + text.Substring(7, 5), barcodeFont, tBrush, 58 * (int)barWidth.Value + (42 * (int)barWidth.Value - eWdith) / 2, 0);
                        }
                    }
                }

                // Index 3 uses narrower windows, 28 times barWidth wide, at 12 and 44 times
                // barWidth, with no leading or trailing single character. Four characters go on
                // the left, and four or three on the right depending on the checksum boxes.
                if (styleList.SelectedIndex == 3)
                {
                    RectangleF leftWindow = new RectangleF(12 * (int)barWidth.Value, 0, 28 * (int)barWidth.Value, height);
                    RectangleF rightWindow = new RectangleF(44 * (int)barWidth.Value, 0, 28 * (int)barWidth.Value, height);
                    g.FillRectangle(brush, rightWindow);
                    g.FillRectangle(brush, leftWindow);
                    if (!hideTextBox.Checked)
                    {
                        SizeF fSize = graphic.MeasureString(text.Substring(0, 4), barcodeFont);
                        float fWidth = fSize.Width;
                        g.DrawString("" + text.Substring(0, 4), barcodeFont, tBrush, 12 * (int)barWidth.Value + (28 * (int)barWidth.Value - fWidth) / 2, 0);

                        if (!(addChecksum.Checked && !showChecksum.Checked))
                        {
                            SizeF eSize = graphic.MeasureString(text.Substring(4, 4), barcodeFont);
                            float eWdith = eSize.Width;
                            g.DrawString("" + text.Substring(4, 4), barcodeFont, tBrush, 44 * (int)barWidth.Value + (28 * (int)barWidth.Value - eWdith) / 2, 0);
                        }
                        else
                        {
                            SizeF eSize = graphic.MeasureString(text.Substring(4, 3), barcodeFont);
                            float eWdith = eSize.Width;
                            g.DrawString("" + text.Substring(4, 3), barcodeFont, tBrush, 44 * (int)barWidth.Value + (28 * (int)barWidth.Value - eWdith) / 2, 0);
                        }
                    }
                }



                // Only the drawing surface and the brushes are released. The bitmap b lives on as
                // textImage.
                g.Dispose();
                brush.Dispose();
                tBrush.Dispose();
                textImage = b;
            }
            else
            {
                // Plain layout: the whole text on one line, under a strip at least as wide as the
                // barcode.
                graphic = System.Drawing.Graphics.FromImage(image);
                SizeF textExtent = graphic.MeasureString(text, barcodeFont);
                // The strip is widened to fit the text. For example, an image 200 wide with text
                // measuring 260 gives a width of 260.
                float width = System.Math.Max(textExtent.Width, image.Width);
                // The 1.2 factor, together with the y offset of a tenth of the text height at the
                // DrawString call below, leaves equal space above and below the text. For example,
                // text 20 high gives a 24-pixel strip with the text at y = 2.
                float height = textExtent.Height * 1.2f;
                // A Bitmap with zero height cannot be created, so a zero measurement falls back to
                // a 5-pixel strip.
                if (height == 0)
                {
                    height = 5;
                }
                // When the text is hidden, the strip shrinks to 5 pixels of background whatever
                // the text measured.
                if (hideTextBox.Checked)
                {
                    height = 5;
                }
                Bitmap b = new Bitmap((int)width, (int)height);
                Graphics g = Graphics.FromImage(b);

                SolidBrush brush = new SolidBrush(backgroundColor);
                SolidBrush tBrush = new SolidBrush(barcodeFontColor);
                float textLeft = 0;
                // With no alignment box checked, the text starts at x = 0. Centre is tested before
                // right, so centre wins if both are checked. When the text is what set the width,
                // both offsets come out as 0.
                if (centerAllignBox.Checked)
                {
                    textLeft = (width - textExtent.Width) / 2;
                }
                else if (rightAllignBox.Checked)
                {
                    textLeft = width - textExtent.Width;
                }
                // The fill covers a rectangle the size of image, starting at the origin, whatever
                // size the strip has.
                RectangleF border = new RectangleF(0, 0, image.Width, image.Height);
                g.FillRectangle(brush, border);
                if (!hideTextBox.Checked)
                {
                    g.DrawString(text, barcodeFont, tBrush, textLeft, textExtent.Height / 10);
                }
                g.Save();
                g.Dispose();
                brush.Dispose();
                tBrush.Dispose();
                textImage = b;
            }
            // Released only here, after whichever branch ran has finished measuring with it.
            graphic.Dispose();
        }

        /// <summary>
        /// Sizes pictureBox1 to the current image and centres it in picturePanel, then shows the
        /// image.
        /// </summary>
        public void putImage()
        {
            pictureBox1.Size = image.Size;
            // Centring uses integer division. A 400 by 300 panel with a 300 by 200 image gives a
            // location of (50, 50).
            pictureBox1.Location = new System.Drawing.Point(Math.Abs((picturePanel.Width - pictureBox1.Width) / 2), (picturePanel.Height - pictureBox1.Height) / 2);
            // When the image is wider than the panel, the Math.Abs result above is discarded and X
            // becomes 0. Likewise a negative Y becomes 0 when the image is taller. Oversized
            // images are therefore pinned to the panel's top or left edge.
            if (pictureBox1.Width > picturePanel.Width)
            {
                pictureBox1.Location = new Point(0, pictureBox1.Location.Y);
            }

            if (pictureBox1.Height > picturePanel.Height)
            {
                pictureBox1.Location = new Point(pictureBox1.Location.X, 0);
            }
            pictureBox1.Image = image;
        }

        /// <summary>
        /// Returns true when the value in barcodeValueBoxText is rejected and false when it is
        /// accepted. It writes either the reason or an empty string to messageBox. The case is
        /// chosen by styleList.SelectedIndex, the same index drawTextImage uses.
        /// </summary>
        public bool validateText()
        {
            long number;
            // Within a case, the character check comes first and the length check second. A value
            // with a bad character therefore always gets the character-list message, even if its
            // length is also wrong.
            switch (styleList.SelectedIndex)
            {
                case 0:
                    string chars = "0123456789";
                    if (!Prog.validString(chars, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars + "' .";
                        return true;
                    }

                    // With addChecksum checked, one digit fewer is expected because the checksum
                    // digit is added to the value. Here that is 11 digits instead of 12.
                    if (addChecksum.Checked)
                    {
                        // The length must match exactly, and long.TryParse must also succeed.
                        // Twelve digits are far inside the range of long.
                        if (barcodeValueBoxText.Length != 11 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 11 Digits(0-9) only. The 12th Digit is Checksum Digit";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }

                    }
                    else
                    {
                        if (barcodeValueBoxText.Length != 12 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 12 Digits(0-9) only.";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }
                    }
                case 1:
                    string chars1 = "0123456789";
                    if (!Prog.validString(chars1, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars1 + "' .";
                        return true;
                    }
                    // Index 1 needs exactly 8 digits, and after that the first digit must be 0.
                    // The checksum box does not change this length.
                    if (barcodeValueBoxText.Length != 8 || !long.TryParse(barcodeValueBoxText, out number))
                    {
                        messageBox.Text = "Please enter 8 Digits(0-9) only starting with 0";
                        return true;
                    }
                    // For example, "01234565" passes, while "12345670" passes the length check but
                    // fails here.
                    if (!barcodeValueBoxText.StartsWith("0"))
                    {
                        messageBox.Text = "Please enter the Code starting with 0";
                        return true;
                    }
                    {
                        messageBox.Text = "";
                        return false;
                    }
                // Indices 2 and 24 share these rules, just as they share one layout in
                // drawTextImage.
                case 2:
                case 24:
                    string chars2 = "0123456789";
                    if (!Prog.validString(chars2, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars2 + "' .";
                        return true;
                    }

                    if (addChecksum.Checked)
                    {
                        if (barcodeValueBoxText.Length != 12 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 12 Digits(0-9) only. The 13th Digit is Checksum Digit";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }

                    }
                    else
                    {
                        if (barcodeValueBoxText.Length != 13 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 13 Digits(0-9) only";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }
                    }

                // Index 3 expects 7 digits with the checksum box checked and 8 without.
                case 3:
                    string chars3 = "0123456789";
                    if (!Prog.validString(chars3, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars3 + "' .";
                        return true;
                    }

                    if (addChecksum.Checked)
                    {
                        if (barcodeValueBoxText.Length != 7 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 7 Digits(0-9) only. The 8th Digit is Checksum Digit";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }

                    }
                    else
                    {
                        if (barcodeValueBoxText.Length != 8 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 8 Digits(0-9) only";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }
                    }
                // Index 4 expects 13 digits with the checksum box checked and 14 without.
                case 4:
                    string chars4 = "0123456789";
                    if (!Prog.validString(chars4, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars4 + "' .";
                        return true;
                    }

                    if (addChecksum.Checked)
                    {
                        if (barcodeValueBoxText.Length != 13 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 13 Digits(0-9) only. The 14th Digit is Checksum Digit";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }

                    }
                    else
                    {
                        if (barcodeValueBoxText.Length != 14 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 14 Digits(0-9) only";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }
                    }

                // Index 5 is always accepted. Instead of clearing messageBox, it keeps a format
                // explanation in explainationText and shows it there.
                case 5:
                    explainationText = "Use the following format for number field: (ai)Data. \r\nFor example: '(10)1234(01)56789'.";
                    messageBox.Text = explainationText;
                    return false;
                // Indices 6 and 13 are checked for characters only; there is no length rule.
                case 6:
                case 13:
                    string chars6 = "0123456789";
                    if (!Prog.validString(chars6, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars6 + "' .";
                        return true;
                    }
                    else
                    {
                        messageBox.Text = "";
                        return false;
                    }
                // Indices 7 and 20 allow digits, capital letters and the listed punctuation and
                // space, but no lowercase letters.
                case 7:
                case 20:
                    string chars7 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
                    if (!Prog.validString(chars7, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars7 + "' .";
                        return true;
                    }
                    else
                    {
                        messageBox.Text = "";
                        return false;
                    }
                // Indices 8 and 21 accept any text and clear the message.
                case 8:
                case 21:
                    messageBox.Text = "";
                    return false;
                // The character list for index 9 is the same as the one for index 11.
                case 9:
                    string chars9 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz `~!@#$%^&*()_+=-[]{}\\;:'\",<.>/?";
                    if (!Prog.validString(chars9, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars9 + "' .";
                        return true;
                    }
                    else
                    {
                        messageBox.Text = "";
                        return false;
                    }
                // Index 10 allows a narrower set than 9 and 11: no lowercase letters, backtick,
                // tilde or braces.
                case 10:
                    string chars10 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ !@#$%^&*()_+=-[]\\;:'\",<.>/?";
                    if (!Prog.validString(chars10, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars10 + "' .";
                        return true;
                    }
                    else
                    {
                        messageBox.Text = "";
                        return false;
                    }
                case 11:
                    string chars11 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz `~!@#$%^&*()_+=-[]{}\\;:'\",<.>/?";
                    if (!Prog.validString(chars11, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars11 + "' .";
                        return true;
                    }
                    else
                    {
                        messageBox.Text = "";
                        return false;
                    }
                // Indices 12 and 14 are checked for digits only, with no length rule.
                case 12:
                    string chars12 = "0123456789";
                    if (!Prog.validString(chars12, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars12 + "' .";
                        return true;
                    }
                    else
                    {
                        messageBox.Text = "";
                        return false;
                    }
                case 14:
                    string chars14 = "0123456789";
                    if (!Prog.validString(chars14, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars14 + "' .";
                        return true;
                    }
                    else
                    {
                        messageBox.Text = "";
                        return false;
                    }
                // Index 15 adds five symbols to the digits and has no length rule.
                case 15:
                    string chars15 = "0123456789+-/.$";
                    if (!Prog.validString(chars15, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars15 + "' .";
                        return true;
                    }
                    else
                    {
                        messageBox.Text = "";
                        return false;
                    }
                // Indices 16, 17, 18 and 22 share a digits-only check with no length rule.
                case 16:
                case 17:
                case 18:
                case 22:
                    string chars1617 = "0123456789";
                    if (!Prog.validString(chars1617, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars1617 + "' .";
                        return true;
                    }
                    else
                    {
                        messageBox.Text = "";
                        return false;
                    }
                // Index 19 allows digits and hyphens, with no length rule.
                case 19:
                    string chars19 = "0123456789-";
                    if (!Prog.validString(chars19, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars19 + "' .";
                        return true;
                    }
                    else
                    {
                        messageBox.Text = "";
                        return false;
                    }
                case 23:
                    string chars23 = "0123456789";
                    if (!Prog.validString(chars23, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars23 + "' .";
                        return true;
                    }

                    // Every 19-digit value fits in ulong, also those above long's maximum.
                    if (barcodeValueBoxText.Length != 19 || !ulong.TryParse(barcodeValueBoxText, out _))
                    {
                        messageBox.Text = "Please enter 19 Digits(0-9) only .";
                        return true;
                    }
                    else
                    {
                        messageBox.Text = "";
                        return false;
                    }
                // Index 25 accepts any text and clears the message.
                case 25:
                    messageBox.Text = "";
                    return false;
                // Index 26 needs exactly 8 digits and has no checksum variant.
                case 26:
                    string chars26 = "0123456789";
                    if (!Prog.validString(chars26, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars26 + "' .";
                        return true;
                    }

                    if (barcodeValueBoxText.Length != 8 || !long.TryParse(barcodeValueBoxText, out number))
                    {
                        messageBox.Text = "Please enter 8 Digits(0-9) only .";
                        return true;
                    }
                    else
                    {
                        messageBox.Text = "";
                        return false;
                    }
                // Index 27 needs exactly 10 digits and has no checksum variant.
                case 27:
                    string chars27 = "0123456789";
                    if (!Prog.validString(chars27, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars27 + "' .";
                        return true;
                    }

                    if (barcodeValueBoxText.Length != 10 || !long.TryParse(barcodeValueBoxText, out number))
                    {
                        messageBox.Text = "Please enter 10 Digits(0-9) only .";
                        return true;
                    }
                    else
                    {
                        messageBox.Text = "";
                        return false;
                    }
                // Index 28 needs exactly 18 digits. Any 18-digit value is below long.MaxValue,
                // which has 19 digits, so TryParse cannot fail from size alone.
                case 28:
                    string chars28 = "0123456789";
                    if (!Prog.validString(chars28, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars28 + "' .";
                        return true;
                    }

                    if (barcodeValueBoxText.Length != 18 || !long.TryParse(barcodeValueBoxText, out number))
                    {
                        messageBox.Text = "Please enter 18 Digits(0-9) only .";
                        return true;
                    }
                    else
                    {
                        messageBox.Text = "";
                        return false;
                    }
                // Index 29 expects 6 digits with the checksum box checked and 7 without.
                case 29:
                    string chars29 = "0123456789";
                    if (!Prog.validString(chars29, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars29 + "' .";
                        return true;
                    }

                    if (addChecksum.Checked)
                    {
                        if (barcodeValueBoxText.Length != 6 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 6 Digits(0-9) only. The 7th Digit is Checksum Digit";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }

                    }
                    else
                    {
                        if (barcodeValueBoxText.Length != 7 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 7 Digits(0-9) only";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }
                    }

                // Index 30 expects 9 digits with the checksum box checked and 10 without.
                case 30:
                    string chars30 = "0123456789";
                    if (!Prog.validString(chars30, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars30 + "' .";
                        return true;
                    }

                    if (addChecksum.Checked)
                    {
                        if (barcodeValueBoxText.Length != 9 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 9 Digits(0-9) only. The 10th Digit is Checksum Digit";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }

                    }
                    else
                    {
                        if (barcodeValueBoxText.Length != 10 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 10 Digits(0-9) only";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }
                    }

                // Index 31 uses the same 13 and 14 digit rule as index 4.
                case 31:
                    string chars31 = "0123456789";
                    if (!Prog.validString(chars31, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars31 + "' .";
                        return true;
                    }

                    if (addChecksum.Checked)
                    {
                        if (barcodeValueBoxText.Length != 13 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 13 Digits(0-9) only. The 14th Digit is Checksum Digit";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }

                    }
                    else
                    {
                        if (barcodeValueBoxText.Length != 14 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 14 Digits(0-9) only";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }
                    }

                // Index 32 uses the same 11 and 12 digit rule as index 0.
                case 32:
                    string chars32 = "0123456789";
                    if (!Prog.validString(chars32, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars32 + "' .";
                        return true;
                    }

                    if (addChecksum.Checked)
                    {
                        if (barcodeValueBoxText.Length != 11 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 11 Digits(0-9) only. The 12th Digit is Checksum Digit";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }

                    }
                    else
                    {
                        if (barcodeValueBoxText.Length != 12 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 12 Digits(0-9) only";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }
                    }

                // Index 33 also expects 13 or 14 digits, depending on the checksum box.
                case 33:
                    string chars33 = "0123456789";
                    if (!Prog.validString(chars33, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars33 + "' .";
                        return true;
                    }

                    if (addChecksum.Checked)
                    {
                        if (barcodeValueBoxText.Length != 13 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 13 Digits(0-9) only. The 14th Digit is Checksum Digit";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }

                    }
                    else
                    {
                        if (barcodeValueBoxText.Length != 14 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 14 Digits(0-9) only";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }
                    }

                // Index 34 expects 17 or 18 digits. Both lengths fit in long, as in index 28.
                case 34:
                    string chars34 = "0123456789";
                    if (!Prog.validString(chars34, barcodeValueBoxText))
                    {
                        messageBox.Text = "Only Following Characters are Valid: '" + chars34 + "' .";
                        return true;
                    }

                    if (addChecksum.Checked)
                    {
                        if (barcodeValueBoxText.Length != 17 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 17 Digits(0-9) only. The 18th Digit is Checksum Digit";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }

                    }
                    else
                    {
                        if (barcodeValueBoxText.Length != 18 || !long.TryParse(barcodeValueBoxText, out number))
                        {
                            messageBox.Text = "Please enter 18 Digits(0-9) only";
                            return true;
                        }
                        else
                        {
                            messageBox.Text = "";
                            return false;
                        }
                    }

                // Any other index is accepted without touching messageBox, so text left there by
                // an earlier check stays visible.
                default:
                    return false;
            }

        }

        /// <summary>
        /// Builds one text from the settings, with fieldDelimiter between fields; the order of
        /// fields is the file format, so a reader must split them back in the same order.
        /// </summary>
        public string getProjectValue()
        {
            // The value is built as 11 settings, then the two lists, then 14 layout and page
            // settings: 27 fields in all, with no delimiter after the last one.
            string value = "";
            // Each of these 11 fields is followed by a delimiter. Check boxes are written through
            // bool's ToString and numeric boxes through their value's ToString. The value is read
            // from barcodeValueBox.Text here, not from barcodeValueBoxText.
            value += styleList.SelectedIndex + fieldDelimiter + addChecksum.Checked + fieldDelimiter + barcodeValueBox.Text + fieldDelimiter + captionTextBox.Text + fieldDelimiter + barHeight.Value + fieldDelimiter + barWidth.Value + fieldDelimiter + hideCaptionBox.Checked + fieldDelimiter + hideTextBox.Checked + fieldDelimiter + leftAllignBox.Checked + fieldDelimiter + centerAllignBox.Checked + fieldDelimiter + rightAllignBox.Checked + fieldDelimiter;
            // Each list item is followed by itemDelimiter after a leading @, so an empty list gives
            // just "@"; an item containing either delimiter breaks the split on reading.
            string barcodeItems = "@";

            string captionItems = "@";
            if (barcodeList.Items.Count > 0)
            {
                // For example, barcode items "A" and "B" give "@A" + itemDelimiter + "B" +
                // itemDelimiter.
                for (int i = 0; i < barcodeList.Items.Count; i++)
                {
                    barcodeItems += barcodeList.Items[i] + itemDelimiter;
                }
            }
            if (captionList.Items.Count > 0)
            {
                for (int i = 0; i < captionList.Items.Count; i++)
                {
                    captionItems += captionList.Items[i] + itemDelimiter;
                }
            }
            // The two list fields sit between the first 11 fields and the remaining 14, separated
            // by one fieldDelimiter.
            value += barcodeItems + fieldDelimiter + captionItems;
            // Each of these 14 fields is preceded by a delimiter. The last two scale pageWidth and
            // pageHeight by 100 over the screen DPI and truncate. For example, 816 * 100 / 96
            // gives 850.
            value += fieldDelimiter + columnBox.Value + fieldDelimiter + rowBox.Value + fieldDelimiter + leftMar.Value + fieldDelimiter + topMar.Value + fieldDelimiter + autoAllign.Checked + fieldDelimiter + labelProductNameL.Text + fieldDelimiter + Lwidth.Value + fieldDelimiter + Lheight.Value + fieldDelimiter + hPit.Value + fieldDelimiter + vPit.Value + fieldDelimiter + printerNameL.Text + fieldDelimiter + paperNameL.Text + fieldDelimiter + (int)(pageWidth * 100 / screenDpiX) + fieldDelimiter + (int)(pageHeight * 100 / screenDpiY);

            return value;
        }

        /// <summary>
        /// Selects the first tab page and then calls draw.
        /// </summary>
        public void barcodeFormat()
        {
            tabControl1.SelectedIndex = 0;
            draw();
        }

        /// <summary>
        /// Static, so buyPage has to be a static member. The Process returned by Process.Start is
        /// not kept, and any exception it throws reaches the caller.
        /// </summary>
        public static void buy()
        {
            Process.Start(buyPage);
        }

        // Retrieve the tab item's information
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Runs once for each tab header the control asks to be painted. e.Index picks both the
            // page whose text is drawn and the rectangle it fills.
            TabPage CurrentTab = tabControl1.TabPages[e.Index];
            Rectangle ItemRect = tabControl1.GetTabRect(e.Index);
            // Selected and unselected tabs get the same fill and text colours. Only the rectangle
            // size set below differs.
            SolidBrush FillBrush = new SolidBrush(ColorTranslator.FromHtml("#CCFFFF"));
            SolidBrush TextBrush = new SolidBrush(Color.Black);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            //If we are currently painting the Selected TabItem we'll
            //change the brush colors and inflate the rectangle.
            if (Convert.ToBoolean(e.State & DrawItemState.Selected))
            {
                Color customFillBrush = ColorTranslator.FromHtml("#CCFFFF");
                FillBrush.Color = customFillBrush;
                TextBrush.Color = Color.Black;
                // Inflate(2, 2) grows the rectangle by 2 pixels on every side. An 80 by 20 tab
                // becomes 84 by 24, moved 2 pixels up and left.
                ItemRect.Inflate(2, 2);
            }

            //Set up rotation for left and right aligned tabs
            if ((tabControl1.Alignment == TabAlignment.Left) || (tabControl1.Alignment == TabAlignment.Right))
            {
                // Left-aligned tabs are rotated 270 degrees and right-aligned tabs 90 degrees. Top
                // and bottom tabs skip this block and draw unrotated.
                float RotateAngle = 90;
                if (tabControl1.Alignment == TabAlignment.Left)
                    RotateAngle = 270;
                // The origin is moved to the tab's centre before rotating, so the rotation turns
                // the text about that centre.
                PointF cp = new PointF(ItemRect.Left + (ItemRect.Width / 2), ItemRect.Top + (ItemRect.Height / 2));
                e.Graphics.TranslateTransform(cp.X, cp.Y);
                e.Graphics.RotateTransform(RotateAngle);
                // Width and height swap, and the rectangle is centred on the new origin. A 20 by
                // 80 tab becomes (-40, -10, 80, 20), which the rotation turns back over the tab's
                // own area.
                ItemRect = new Rectangle(-(ItemRect.Height / 2), -(ItemRect.Width / 2), ItemRect.Height, ItemRect.Width);
            }

            //Next we'll paint the TabItem with our Fill Brush and TabItem Text        
            e.Graphics.FillRectangle(FillBrush, ItemRect);
            // sf centres the text both ways within the rectangle, rotated or not.
            e.Graphics.DrawString(CurrentTab.Text, e.Font, TextBrush, ItemRect, sf);

            // Resetting removes the translation and rotation, so they do not carry over to
            // anything drawn later with this Graphics.
            e.Graphics.ResetTransform();

            // Dispose of our resources
            FillBrush.Dispose();
            TextBrush.Dispose();
            sf.Dispose();
        }

    }
}
