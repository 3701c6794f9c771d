/*
 * Lays out barcode labels on a page in screen pixels for an on-screen preview, then draws the same
 * grid again in printer units when the document prints. printInit picks the printer, reads the
 * screen DPI and the paper size, and on first load fills the layout controls from the first
 * default label. CreatePrint turns the margin, pitch and label controls into pixels and gaps,
 * shrinks the row or column count when the grid overflows the page, and hands a scaled copy to
 * putPreview. tabControl1_Selecting renders every list entry through draw() into imageArray before
 * the print tab opens, and printDoc_PrintPage walks that array page by page. The remaining
 * handlers copy control values into shared fields and redraw, and exit offers to save the project
 * before storing the current layout as the default label.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using ThoughtWorks.QRCode.Codec;

namespace BarcodeGenerator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs once for each printed page. It reads margins, label size and gaps again, converting
        /// inch values with defaultPrinterDPI and pixel gaps by defaultPrinterDPI / screenDpiX. The
        /// shared pageNumber field picks which slice of imageArray this page shows.
        /// </summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Mono's printing to CUPS starts each page on the previous page's drawing.
            e.Graphics.Clear(Color.White);
            // These margins are locals that hide the pixel-based leftMargin and topMargin fields
            // CreatePrint uses; labelPrintHeight and labelWidth are fields and are overwritten
            // here in printer units.
            var leftMargin = (float)leftMar.Value * defaultPrinterDPI;
            var topMargin = (float)topMar.Value * defaultPrinterDPI;
            labelPrintHeight = (float)Lheight.Value * defaultPrinterDPI;
            labelWidth = (float)Lwidth.Value * defaultPrinterDPI;

            // The hard margin is the part of the page the printer cannot reach, and drawing starts
            // after it, so it is subtracted from the requested margin. A margin smaller than the
            // hard margin is clamped to 0 instead of going negative.
            if (leftMargin - printerSettings.DefaultPageSettings.HardMarginX >= 0)
                leftMargin = leftMargin - printerSettings.DefaultPageSettings.HardMarginX;
            else
                leftMargin = 0;
            if (topMargin - printerSettings.DefaultPageSettings.HardMarginY >= 0)
                topMargin = topMargin - printerSettings.DefaultPageSettings.HardMarginY;
            else
                topMargin = 0;

            // horizontalGap and verticalGap are screen pixels computed by CreatePrint, so they are
            // divided by the screen DPI before scaling to printer units.
            var hGap = horizontalGap * defaultPrinterDPI / screenDpiX;
            var vGap = verticalGap * defaultPrinterDPI / screenDpiX;

            if (listPrint)
            {
                // Each page holds printRows * printCols labels, so the page's first image is that
                // product times pageNumber; with 3 rows and 4 columns, the third page (pageNumber
                // 2) starts at image 24.
                int imageNum = pageNumber * printRows * printCols;

                // Set to false to leave both loops once the list runs out or a single oversized
                // image has been drawn.
                bool loop = true;

                for (int i = 0; i < printRows; i++)
                {
                    for (int j = 0; j < printCols; j++)
                    {
                        if (imageNum >= imageArray.Length)
                        {
                            loop = false;
                            break;
                        }
                        // An oversized barcode is printed alone at the margins, and nothing else
                        // goes on that page.
                        if (tooLarge)
                        {
                            e.Graphics.DrawImage(imageArray[imageNum], leftMargin, topMargin);
                            loop = false;
                            break;
                        }

                        // In auto alignment, a gap comes before every column and row, so column j
                        // starts after j + 1 gaps and j image widths, rescaled to printer units.
                        if (autoAllign.Checked)
                            e.Graphics.DrawImage(imageArray[imageNum], leftMargin + (j + 1) * hGap + j * image.Width / (screenDpiX / defaultPrinterDPI), topMargin + (i + 1) * vGap + i * image.Height / (screenDpiY / defaultPrinterDPI));
                        else
                            e.Graphics.DrawImage(imageArray[imageNum], j * labelWidth + (labelWidth - imageArray[imageNum].Width / (screenDpiX / defaultPrinterDPI)) / 2 + leftMargin + j * hGap, i * labelPrintHeight + (labelPrintHeight - imageArray[imageNum].Height / (screenDpiY / defaultPrinterDPI)) / 2 + topMargin + i * vGap);
                        // Moves to the next list entry; the index is local, so the next page
                        // recomputes its start from pageNumber.
                        imageNum++;
                    }
                    if (!loop)
                        break;
                }

            }
            else
            {
                // Without a list, the single current image fills every cell of the grid on every
                // page.
                for (int i = 0; i < printRows; i++)
                {
                    for (int j = 0; j < printCols; j++)
                    {
                        // The inner loop ends after drawing the oversized image at the margins.
                        if (tooLarge)
                        {
                            e.Graphics.DrawImage(image, leftMargin, topMargin);
                            break;
                        }

                        if (autoAllign.Checked)
                        {
                            e.Graphics.DrawImage(image, leftMargin + (j + 1) * hGap + j * image.Width / (screenDpiX / defaultPrinterDPI), 4 * i + topMargin + (i + 1) * vGap + i * image.Height / (screenDpiY / defaultPrinterDPI));
                        }
                        else
                            e.Graphics.DrawImage(image, j * labelWidth + (labelWidth - image.Width / (screenDpiX / defaultPrinterDPI)) / 2 + leftMargin + j * hGap, i * labelPrintHeight + (labelPrintHeight - image.Height / (screenDpiY / defaultPrinterDPI)) / 2 + topMargin + i * vGap);
                    }
                }
            }
            // pageNumber persists between PrintPage calls. Once it reaches pageCount it is reset
            // to 0, so a later print or preview starts again from the first page.
            pageNumber++;

            if (pageNumber < pageCount)
                e.HasMorePages = true;
            if (pageNumber == pageCount)
            {
                e.HasMorePages = false;
                pageNumber = 0;
            }
        }

        /// <summary>
        /// Chooses the printer, creates the PrintDocument with its page handler, reads the screen
        /// DPI and converts the paper size to screen pixels. CreatePrint runs it while firstPreview
        /// is true, and the printer button runs it to change printers.
        /// </summary>
        public void printInit()
        {
            // newProjectVal is refreshed throughout the form; exit() compares it with
            // oldProjectVal to decide whether to offer saving.
            newProjectVal = getProjectValue();
            var printDlg = new PrintDialog();
            
            // With no printer installed, the dialog is shown. The user may retry, which calls this
            // method again recursively; that call does the whole set-up.
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                DialogResult result = printDlg.ShowDialog();
                if (result != DialogResult.OK)
                {
                    result = MessageBox.Show("To see the Print Preview you have to select a Printer. Do you want to Continue and Select a printer?", "Printer Not Selected", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        printInit();
                        return;
                    }
                    else
                        return;
                }
            }
            // When the printer button asked for a change, cancelling the dialog returns at once
            // and the current printer, document and paper size stay in use.
            if (changingPrinterSettings)
            {
                DialogResult result = printDlg.ShowDialog();
                if (result != DialogResult.OK)
                    return;
            }

            // If the dialog was not shown, these are the settings of the default printer.
            printerSettings = printDlg.PrinterSettings;
            printDoc = new PrintDocument();
            // The handler is added as soon as this method makes a new PrintDocument, so every
            // document gets exactly one subscription, even when the first load's layout below
            // runs this method again and replaces printDoc.
            printDoc.PrintPage += printDoc_PrintPage;
            printDlg.Document = printDoc;
            printerNameL.Text = printerSettings.PrinterName;
            // DpiX and DpiY are read from a Graphics made on the handle GetDC returns for
            // IntPtr.Zero, and every pixel measure in this file is scaled by them.
            using (Graphics graphics = Graphics.FromHdc(GetDC(IntPtr.Zero)))
            {
                screenDpiX = graphics.DpiX;
                screenDpiY = graphics.DpiY;
                printDoc.PrinterSettings = printerSettings;
                if (firstLoad)
                {
                    // firstLoad is cleared before the control values are set. Setting rowBox or
                    // columnBox raises their ValueChanged handlers, which call CreatePrint, and
                    // CreatePrint calls printInit again while firstPreview is still true. The
                    // nested call must skip this block.
                    firstLoad = false;
                    try
                    {
                        manualAllign.Checked = true;

                        Label[] labels = Prog.getDefaultLabels();

                        // Label sizes are stored in inches, and PaperSize wants hundredths of an
                        // inch: 8.5 becomes 850.
                        pageWidth = (int)((new decimal(100) * decimal.Parse(labels[0].pageWidth)));
                        pageHeight = (int)((new decimal(100) * decimal.Parse(labels[0].pageHeight)));
                        paperNameL.Text = labels[0].pageName;
                        
                        printDoc.DefaultPageSettings.PaperSize = new PaperSize(paperNameL.Text, pageWidth, pageHeight);

                        topMar.Value = decimal.Parse(labels[0].tMargin);
                        leftMar.Value = decimal.Parse(labels[0].lMargin);
                        Lwidth.Value = decimal.Parse(labels[0].lWidth);
                        Lheight.Value = decimal.Parse(labels[0].lHeight);
                        hPit.Value = decimal.Parse(labels[0].hPitch);
                        vPit.Value = decimal.Parse(labels[0].vPitch);
                        columnBox.Value = int.Parse(labels[0].column);
                        rowBox.Value = int.Parse(labels[0].row);
                        // The product name is set last because the rowBox and columnBox handlers
                        // above may have replaced it with customLabel.
                        labelProductNameL.Text = labels[0].labelName;
                        

                    }
                    catch (Exception){ }
                    finally { firstLoad = false; }
                }

                // After a different label product is chosen, its paper size (hundredths of an inch)
                // replaces the one the printer reported; pageWidth and pageHeight hold pixels
                // after the first call.
                if (LabelProductForm.labelChanged)
                {
                    printDoc.DefaultPageSettings.PaperSize = new PaperSize(paperNameL.Text, LabelProductForm.pageWidth, LabelProductForm.pageHeight);
                }

                paperSize = printDoc.DefaultPageSettings.PaperSize;
                pageHeight = paperSize.Height;
                pageWidth = paperSize.Width;

                // Hundredths of an inch to screen pixels: 850 at 96 DPI gives 816. The height is
                // scaled by the horizontal DPI as well.
                pageWidth = (int)(pageWidth * screenDpiX / 100f);
                pageHeight = (int)(pageHeight * screenDpiX / 100f);
                // PrinterResolution is in dots per inch.
                printerDpiX = printDoc.DefaultPageSettings.PrinterResolution.X;
                printerDpiY = printDoc.DefaultPageSettings.PrinterResolution.Y;
            }
            paperNameL.Text = paperSize.PaperName;

            // paperSizeChanged makes the next putPreview place the preview again. Clearing
            // firstPreview lets CreatePrint go past its set-up step.
            paperSizeChanged = true;
            firstPreview = false;
            newProjectVal = getProjectValue();
        }

        /// <summary>
        /// Builds the preview for the print tab. It converts the layout controls to screen pixels,
        /// draws the grid on a page-sized bitmap and fits the row and column counts to the paper.
        /// For a list it also sets pageCount.
        /// </summary>
        public void CreatePrint()
        {
            if(firstPreview)
                printInit();
            // firstPreview is still true only if printInit returned early, after the printer
            // choice was declined, so the user goes back to the first tab.
            if (firstPreview)
            {
                tabControl1.SelectedIndex = 0;
                return;
            }
            // As in draw(), a project being loaded sets the controls one by one and its list
            // images are not built yet: the page is laid out on the next visit of the print tab.
            if (loadingProject)
                return;
            newProjectVal = getProjectValue();
            validateOutput();
            // validateOutput sets tooLarge when the controls cannot hold the barcode size; the
            // page then holds one label.
            if (tooLarge)
            {
                rowBox.Value = 1;
                columnBox.Value = 1;
            }
            printRows = (int)rowBox.Value;
            printCols = (int)columnBox.Value;

            try
            {
                // Inches to screen pixels. These fields are what the page handler later rescales
                // from screen to printer units.
                topMargin = (float)topMar.Value * screenDpiY;
                leftMargin = (float)leftMar.Value * screenDpiX;
                vPitch = (float)vPit.Value * screenDpiY;
                hPitch = (float)hPit.Value * screenDpiX;
                labelPrintHeight = (float)Lheight.Value * screenDpiY;
                labelWidth = (float)Lwidth.Value * screenDpiX;
                
                // The gap is the pitch minus the label size: a 2.1 in pitch and a 2.0 in label at
                // 96 DPI give 201.6 - 192 = 9.6 px.
                horizontalGap = hPitch - labelWidth;
                verticalGap = vPitch - labelPrintHeight;
            }
            catch (Exception)
            {
                MessageBox.Show("Please Enter Only Integers");
            }
            printOutOfPage = true;
            if (listPrint)
            {
                int tempHeight = 0;
                // While printingInProgress is set, imageNum carries on from the previous call
                // instead of starting at the first entry.
                if (!printingInProgress)
                    imageNum = 0;
                printImage = new Bitmap(pageWidth, pageHeight);
                Graphics g = Graphics.FromImage(printImage);
                var r = new RectangleF(0, 0, pageWidth, pageHeight);
                var brush = new SolidBrush(Color.White);
                g.FillRectangle(brush, r);
                if (tooLarge)
                {
                    g.DrawImage(imageArray[imageNum], leftMargin, topMargin);
                }
                else
                {
                    if (autoAllign.Checked)
                    {
                        // Auto alignment spreads the free width into printCols + 1 equal gaps: an
                        // 816 px page, 48 px margins and three 200 px images give (816 - 96 - 600)
                        // / 4 = 30. A negative result falls back to the last column count and gap
                        // that fitted.
                        if (((pageWidth - 2 * leftMargin) - printCols * image.Width) / (printCols + 1) >= 0)
                        {
                            horizontalGap = ((pageWidth - 2 * leftMargin) - printCols * image.Width) / (printCols + 1);
                            fittedPrintCols = printCols;
                            fittedHorizontalGap = horizontalGap;
                        }
                        else
                        {
                            printCols = fittedPrintCols;
                            // Setting columnBox.Value raises columnBox_ValueChanged, which runs
                            // CreatePrint again with the reduced count.
                            columnBox.Value = printCols;
                            horizontalGap = fittedHorizontalGap;
                        }
                        // The same fit is done vertically, with printRows + 1 gaps between the top
                        // and bottom margins.
                        if (((pageHeight - 2 * topMargin) - printRows * image.Height) / (printRows + 1) >= 0)
                        {
                            verticalGap = ((pageHeight - 2 * topMargin) - printRows * image.Height) / (printRows + 1);
                            fittedVerticalGap = verticalGap;
                            fittedPrintRows = printRows;
                        }
                        else
                        {
                            printRows = fittedPrintRows;
                            rowBox.Value = printRows;
                            verticalGap = fittedVerticalGap;
                        }
                    }
                    bool done = false;
                    for (int i = 0; i < printRows; i++)
                    {
                        int tempWidth = 0;
                        for (int j = 0; j < printCols; j++)
                        {
                            // The first cell may lie past the end of the list, for example when
                            // imageNum carries over during printing. This check comes first, so
                            // nothing below indexes outside imageArray.
                            if (imageNum >= imageArray.Length)
                            {
                                done = true;
                                break;
                            }
                            // In manual layout the cell is centred with the current image's width,
                            // but the right-edge test adds the list entry's own width. When a
                            // later column would cross the page edge, the column count is cut to
                            // the columns already drawn.
                            if (!autoAllign.Checked && (((j * labelWidth) + (labelWidth - image.Width) / 2) + leftMargin) + j * horizontalGap + imageArray[imageNum].Width > pageWidth)
                            {
                                // Only the first cell of the first row reports the barcode as too
                                // big; in other rows the row simply stops.
                                if (j > 0)
                                {
                                    printCols = j;
                                    columnBox.Value = printCols;
                                    done = true;
                                    break;
                                }
                                else if (i == 0)
                                {
                                    MessageBox.Show("Size of barcode is to big to be printed on this paper size.", "Print Not possible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    done = true;
                                    break;
                                }
                            }
                            // The same test for the bottom edge; a row that does not fit cuts the
                            // row count to the rows already drawn.
                            if (!autoAllign.Checked && (((i * labelPrintHeight) + (labelPrintHeight - image.Height) / 2) + topMargin) + i * verticalGap + imageArray[imageNum].Height > pageHeight)
                            {
                                if (i > 0)
                                {
                                    printRows = i;
                                    rowBox.Value = printRows;
                                    done = true;
                                    break;
                                }
                                else if (j == 0)
                                {
                                    MessageBox.Show("Size of barcode is to big to be printed on this paper size.", "Print Not possible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    done = true;
                                    break;
                                }
                            }
                            if (autoAllign.Checked)
                                g.DrawImage(imageArray[imageNum], leftMargin + (j + 1) * horizontalGap + j * imageArray[imageNum].Width, topMargin + (i + 1) * verticalGap + i * imageArray[imageNum].Height);
                            else
                                g.DrawImage(imageArray[imageNum], j * labelWidth + (labelWidth - image.Width) / 2 + leftMargin + j * horizontalGap, i * labelPrintHeight + (labelPrintHeight - image.Height) / 2 + topMargin + i * verticalGap);
                            tempWidth += imageArray[imageNum].Width;
                            imageNum++;
                            // Stopping here keeps the imageNum - 1 index below in range when the
                            // list ends inside a row.
                            if (imageNum >= imageArray.Length)
                            {
                                done = true;
                                break;
                            }
                        }
                        if (done)
                            break;
                        tempHeight += imageArray[imageNum - 1].Height;
                    }
                }

                g.Save();
                g.Dispose();
                brush.Dispose();

                if (!printingInProgress)
                {
                    // Number of pages, rounded up: 25 barcodes at 3 x 4 = 12 per page give 2 full
                    // pages plus a remainder, so 3.
                    pageCount = barcodeListArray.Length / (printRows * printCols);
                    if (barcodeListArray.Length % (printRows * printCols) > 0)
                        pageCount++;
                    // The preview is the first laid-out page reduced by divFactor in both
                    // directions.
                    previewImage = printImage.GetThumbnailImage(pageWidth / divFactor, pageHeight / divFactor, null,
                                                                        IntPtr.Zero);


                    putPreview();
                }
            }

            else
            {
                // Single-barcode mode: every cell holds the same image, and the preview is always
                // one page.
                printImage = new Bitmap(pageWidth, pageHeight);

                Graphics g = Graphics.FromImage(printImage);
                var r = new RectangleF(0, 0, pageWidth, pageHeight);
                var brush = new SolidBrush(Color.White);
                
                g.FillRectangle(brush, r);

                if (tooLarge)
                {
                    g.DrawImage(image, leftMargin, topMargin);
                }
                else
                {
                    if (autoAllign.Checked)
                    {
                        // The same gap fit as in list mode, using the single image's size.
                        if (((pageWidth - 2 * leftMargin) - printCols * image.Width) / (printCols + 1) >= 0)
                        {
                            horizontalGap = ((pageWidth - 2 * leftMargin) - printCols * image.Width) / (printCols + 1);
                            fittedPrintCols = printCols;
                            fittedHorizontalGap = horizontalGap;
                        }
                        else
                        {
                            printCols = fittedPrintCols;
                            columnBox.Value = printCols;
                            horizontalGap = fittedHorizontalGap;
                        }
                        if (((pageHeight - 2 * topMargin) - printRows * image.Height) / (printRows + 1) >= 0)
                        {
                            verticalGap = ((pageHeight - 2 * topMargin) - printRows * image.Height) / (printRows + 1);
                            fittedVerticalGap = verticalGap;
                            fittedPrintRows = printRows;
                        }
                        else
                        {
                            printRows = fittedPrintRows;
                            rowBox.Value = printRows;
                            verticalGap = fittedVerticalGap;
                        }
                    }
                    bool stopped = false;
                    for (int i = 0; i < printRows; i++)
                    {
                        for (int j = 0; j < printCols; j++)
                        {
                            if (autoAllign.Checked)
                            {
                                // In auto alignment the right edge of column j is checked against
                                // the page width, and the bottom edge of row i is checked only
                                // when the column fits.
                                if ((leftMargin + j * horizontalGap) + j * image.Width + image.Width > pageWidth)
                                {
                                    if (j > 0)
                                    {
                                        printCols = j;
                                        columnBox.Value = printCols;
                                        stopped = true;
                                        break;
                                    }
                                    else
                                    {
                                        MessageBox.Show("Size of barcode is to big to be printed on this paper size.", "Print Not possible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        stopped = true;
                                        break;
                                    }
                                }
                                else if ((topMargin + i * verticalGap) + i * image.Height + image.Height > pageHeight)
                                {
                                    if (i > 0)
                                    {
                                        printRows = i;
                                        rowBox.Value = printRows;
                                        stopped = true;
                                        break;
                                    }
                                    else
                                    {
                                        MessageBox.Show("Size of barcode is to big to be printed on this paper size.", "Print Not possible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        stopped = true;
                                        break;
                                    }
                                }
                            }
                            else
                                if ((((j * labelWidth) + (labelWidth - image.Width) / 2) + leftMargin) + j * horizontalGap + image.Width > pageWidth)
                                {
                                    if (j > 0)
                                    {
                                        printCols = j;
                                        columnBox.Value = printCols;
                                        stopped = true;
                                        break;
                                    }
                                    else
                                    {
                                        MessageBox.Show("Size of barcode is to big to be printed on this paper size.", "Print Not possible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        stopped = true;
                                        break;
                                    }
                                }
                                else if ((((i * labelPrintHeight) + (labelPrintHeight - image.Height) / 2) + topMargin) + i * verticalGap + image.Height > pageHeight)
                                {
                                    if (i > 0)
                                    {
                                        printRows = i;
                                        rowBox.Value = printRows;
                                        stopped = true;
                                        break;
                                    }
                                    else
                                    {
                                        MessageBox.Show("Size of barcode is to big to be printed on this paper size.", "Print Not possible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        stopped = true;
                                        break;
                                    }
                                }
                            if (autoAllign.Checked)
                                g.DrawImage(image, leftMargin + (j + 1) * horizontalGap + j * image.Width, topMargin + (i + 1) * verticalGap + i * image.Height);
                            else
                                g.DrawImage(image, j * labelWidth + (labelWidth - image.Width) / 2 + leftMargin + j * horizontalGap, i * labelPrintHeight + (labelPrintHeight - image.Height) / 2 + topMargin + i * verticalGap);
                        }
                        if (stopped)
                            break;
                    }
                }

                g.Save();
                g.Dispose();

                // The preview is made by drawing the full page into a bitmap divFactor times
                // smaller, over a white fill.
                previewImage = new Bitmap(pageWidth / divFactor, pageHeight / divFactor);
                g = Graphics.FromImage(previewImage);
                r = new RectangleF(0, 0, pageWidth / divFactor, pageHeight / divFactor);
                g.FillRectangle(brush, r);
                g.DrawImage(printImage, 0, 0, pageWidth / divFactor, pageHeight / divFactor);
                g.Save();
                g.Dispose();
                brush.Dispose();
                pageCount = 1;

                putPreview();
            }
            // Refreshed after the layout, because fitting may have changed rowBox and columnBox.
            newProjectVal = getProjectValue();
        }
        /// <summary>
        /// Shows the scaled page. It centres the picture box in the panel only after the paper size
        /// has changed, so later previews keep their position.
        /// </summary>
        public void putPreview()
        {
            barcodeStyleL.Text = "Barcode Font: " + styleList.Items[styleList.SelectedIndex];
            pageCountLabel.Text = "Total: " + pageCount + "Pages";
            previewPictureBox.Size = previewImage.Size;

            if (paperSizeChanged)
            {
                // Each axis is centred only when the picture is smaller than the panel: a 400 px
                // picture in a 600 px panel goes to x = 100. A larger picture stays at 2 px.
                previewPictureBox.Location = new System.Drawing.Point(2, 2);
                if(previewPictureBox.Width < previewPanel.Width)
                    previewPictureBox.Location = new System.Drawing.Point((previewPanel.Width -  previewPictureBox.Width) / 2, previewPictureBox.Location.Y);
                if(previewPictureBox.Height < previewPanel.Height)
                    previewPictureBox.Location = new System.Drawing.Point(previewPictureBox.Location.X, (previewPanel.Height - previewPictureBox.Height) / 2);
                    
            }
            paperSizeChanged = false;
            
            previewPictureBox.Image = previewImage;
        }
        /// <summary>
        /// Makes the layout controls able to hold the current barcode. The label grows to at least
        /// the image size in inches, and the pitch to at least the label size. Any exception on the
        /// way marks the barcode as too large.
        /// </summary>
        public void validateOutput()
        {
            newProjectVal = getProjectValue();
            tooLarge = false;
            try
            {
                // Pixels to inches: a 300 px wide image at 96 DPI needs a label of at least 3.125
                // in.
                if (((float)Lwidth.Value) < image.Width / screenDpiX)
                    Lwidth.Value = (decimal)(image.Width / screenDpiX);
                if (((float)Lheight.Value) < image.Height / screenDpiY)
                    Lheight.Value = (decimal)(image.Height / screenDpiY);

                if (hPit.Value < Lwidth.Value)
                    hPit.Value = Lwidth.Value;
                if (vPit.Value < Lheight.Value)
                    vPit.Value = Lheight.Value;

                // Paper size is in hundredths of an inch, so dividing by 100 gives the largest
                // label or pitch in inches. The maximum is set after the values, so the checks
                // above still run against the previous maximum.
                hPit.Maximum = Lwidth.Maximum = paperSize.Width / new decimal(100);
                vPit.Maximum = Lheight.Maximum = paperSize.Height / new decimal(100);
            }
            catch (Exception)
            {
                // Setting a NumericUpDown value above its Maximum throws, and that is how a
                // barcode larger than the allowed label size reaches this flag.
                tooLarge = true;
            }
            finally
            {
                newProjectVal = getProjectValue();
            }

        }
        /// <summary>
        /// Copies the barcode and caption list boxes into arrays, updates the count labels, and
        /// switches the form between list values and constant values. It sets listChanged, so the
        /// images are rebuilt the next time the print tab is selected.
        /// </summary>
        public void saveListToArray()
        {
            newProjectVal = getProjectValue();
            barcodeListArray = new string[barcodeList.Items.Count];
            captionListArray = new string[captionList.Items.Count];
            captionList.Items.CopyTo(captionListArray, 0);
            for (int i = 0; i < captionListArray.Length; i++)
            {
                // Commas separate caption lines. Replacing ", " first keeps the following space
                // from starting the next line: "A, B,C" becomes three lines A, B and C.
                captionListArray[i] = captionListArray[i].Replace(", ", "\r\n");
                captionListArray[i] = captionListArray[i].Replace(",", "\r\n");
            }
            barcodeList.Items.CopyTo(barcodeListArray, 0);
            barListCountL.Text = "" + barcodeList.Items.Count + " Items";
            barListCountLabel.Text = "Total Elements : " + barcodeList.Items.Count;
            captionListCountL.Text = "" + captionList.Items.Count + " Items";
            captionListCountLabel.Text = "Total Elements : " + captionList.Items.Count;
            if (barcodeListArray.Length > 0)
            {
                listValues.Checked = true;
                barcodeFromList.Enabled = true;
                barcodeFromList.Checked = true;
                // Showing the first entry in the text box raises its TextChanged handler, which
                // redraws with that value.
                barcodeValueBox.Text = barcodeListArray[0];
                barcodeValueBoxText = barcodeListArray[0];
                codeListLabel.Enabled = true;
                barListCountL.Enabled = true;
                // Captions from the list are offered only when there are barcodes and at least one
                // caption.
                if (captionListArray.Length > 0)
                {
                    captionListCountL.Enabled = true;
                    captionFromList.Enabled = true;
                    captionFromList.Checked = true;
                    captionTextBox.Text = captionListArray[0];
                    captionListLabel.Enabled = true;
                    captionBoxText = captionListArray[0];
                }
                else
                {
                    captionListCountL.Enabled = false;
                    captionListLabel.Enabled = false;
                    captionFromList.Enabled = false;
                    captionFromList.Checked = false;
                }
            }
            else
            {
                constantValues.Checked = true;
                barcodeFromList.Enabled = false;
                barcodeFromList.Checked = false;
                captionFromList.Enabled = false;
                captionFromList.Checked = false;
                codeListLabel.Enabled = false;
                captionListLabel.Enabled = false;
            }
            listChanged = true;
            newProjectVal = getProjectValue();
        }

        /// <summary>
        /// Returns true when the user cancels and the form must stay open, and false after the form
        /// and its parent have been disposed. Each exit path that closes stores the current layout
        /// as the default label.
        /// </summary>
        private bool exit()
        {
            if (oldProjectVal.Equals(newProjectVal))
            {
                if (MessageBox.Show("Do you realy want to exit?", "Exit?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (demoVersion) buy();
                    // The page size is turned back from screen pixels to inches: 816 * 100 / 96 =
                    // 850, divided by 100 gives 8.5. This is the inverse of printInit's
                    // conversion.
                    Prog.saveDefaultlabel(new Label("0", labelProductNameL.Text, "" + topMar.Value, "" + leftMar.Value, "" + vPit.Value, "" + hPit.Value, "" + Lheight.Value, "" + Lwidth.Value, "" + columnBox.Value, "" + rowBox.Value, paperNameL.Text, "" + ((decimal)(pageWidth * 100 / screenDpiY) / new decimal(100)), "" + ((decimal)(pageHeight * 100 / screenDpiY) / new decimal(100))));
                    Dispose();
                    parent.Dispose();
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // Yes saves and exits, No exits without saving, and Cancel keeps the form open.
                var result = MessageBox.Show("Do you want to save changes to " + projectName + "?", "Exit?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                    return true;

                if (result == DialogResult.Yes)
                {
                    newProjectVal = getProjectValue();
                    // A project that was never saved asks for a file name, and cancelling that
                    // dialog also cancels the exit.
                    if (projectLoaded)
                        saveProject(currentFile);
                    else
                    {
                        if (sfdProj.ShowDialog() != DialogResult.OK)
                            return true;
                        saveProject(sfdProj.FileName);
                    }
                    if (demoVersion) buy();
                    Prog.saveDefaultlabel(new Label("0", labelProductNameL.Text, "" + topMar.Value, "" + leftMar.Value, "" + vPit.Value, "" + hPit.Value, "" + Lheight.Value, "" + Lwidth.Value, "" + columnBox.Value, "" + rowBox.Value, paperNameL.Text, "" + ((decimal)(pageWidth * 100 / screenDpiY) / new decimal(100)), "" + ((decimal)(pageHeight * 100 / screenDpiY) / new decimal(100))));
                    Dispose();
                    parent.Dispose();
                }
                else
                {
                    if (demoVersion) buy();
                    Prog.saveDefaultlabel(new Label("0", labelProductNameL.Text, "" + topMar.Value, "" + leftMar.Value, "" + vPit.Value, "" + hPit.Value, "" + Lheight.Value, "" + Lwidth.Value, "" + columnBox.Value, "" + rowBox.Value, paperNameL.Text, "" + ((decimal)(pageWidth * 100 / screenDpiY) / new decimal(100)), "" + ((decimal)(pageHeight * 100 / screenDpiY) / new decimal(100))));
                    Dispose();
                    parent.Dispose();
                }
            }
            return false;
        }

        private void barWidth_ValueChanged(object sender, EventArgs e)
        {
            narrowBarWidth = (int)barWidth.Value;
            // cutVal is 100 times the bar width value.
            cutVal = 100 * (int)barWidth.Value;
            draw();
        }
        private void captionTextBox_TextChanged(object sender, EventArgs e)
        {
            // listChanged makes the next print tab visit rebuild the images with the new caption.
            captionBoxText = captionTextBox.Text;
            listChanged = true;
            draw();
        }
        private void leftAllignBox_CheckedChanged(object sender, EventArgs e)
        {
            draw();
        }
        private void centerAllignBox_CheckedChanged(object sender, EventArgs e)
        {
            draw();
        }
        private void rightAllignBox_CheckedChanged(object sender, EventArgs e)
        {
            draw();
        }
        private void barcodeValueBox_TextChanged(object sender, EventArgs e)
        {
            barcodeValueBoxText = barcodeValueBox.Text;
            draw();
        }
        private void changeCaptionFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fontDlg = new FontDialog();
            if (fontDlg.ShowDialog() != DialogResult.Cancel)
            {
                captionFont = fontDlg.Font;
            }
            draw();
        }
        private void dpi_ValueChanged(object sender, EventArgs e)
        {
            draw();
        }
        private void styleList_SelectedIndexChanged(object sender, EventArgs e)
        {
            newProjectVal = getProjectValue();
            // Style indexes in this table hide the checksum options; any other selected index
            // shows them.
            int[] styleNumbers = {1, 4, 5, 9, 10, 11, 12, 15, 20, 21, 23, 33, 26, 27, 28, 30, 31, 32, 25};
            Boolean hidesChecksum = false;
            for (int i = 0; i < styleNumbers.Length; i++)
            {
                if (styleList.SelectedIndex == styleNumbers[i])
                {
                    hidesChecksum = true;
                    break;
                }
            }
            if (hidesChecksum == true)
            {
                addChecksum.Visible = false;
                showChecksum.Visible = false;
            }
            else
            {
                addChecksum.Visible = true;
                showChecksum.Visible = true;
            }
            newProjectVal = getProjectValue();
            draw();
        }
        private void addChecksum_CheckedChanged(object sender, EventArgs e)
        {
            // Changing showChecksum here raises its own CheckedChanged, which draws as well.
            showChecksum.Checked = addChecksum.Checked;
            draw();
        }
        private void showChecksum_CheckedChanged(object sender, EventArgs e)
        {
            draw();
        }
        private void changeBarcodeTextFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fontDlg = new FontDialog();

            if (fontDlg.ShowDialog() != DialogResult.Cancel)
            {
                barcodeFont = fontDlg.Font;
            }
            draw();
        }
        private void hideCaptionBox_CheckedChanged(object sender, EventArgs e)
        {
            draw();
        }
        private void hideTextBox_CheckedChanged(object sender, EventArgs e)
        {
            draw();
        }
        private void barHeight_ValueChanged(object sender, EventArgs e)
        {
            // The height in inches is truncated to hundredths before conversion: 0.755 becomes 75,
            // and 96 * 75 / 100 = 72 px.
            barHeightValue = (int)(screenDpiY * (int)(barHeight.Value * new decimal(100)) / 100f);
            draw();
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is the print tab, whose preview is built on each visit.
            if (tabControl1.SelectedIndex == 2)
            {
                CreatePrint();
            }
        }
        private void columnBox_ValueChanged(object sender, EventArgs e)
        {
            // A change made by the user, not by code setting autoValueChanging, means the layout
            // no longer matches a label product.
            if (!autoValueChanging)
            {
                labelProductNameL.Text = customLabel;
            }
            CreatePrint();
        }
        private void rowBox_ValueChanged(object sender, EventArgs e)
        {
            if (!autoValueChanging)
            {
                labelProductNameL.Text = customLabel;
            }
            CreatePrint();
        }
        private void printerSettingB_Click(object sender, EventArgs e)
        {
            // This flag makes printInit show the printer dialog; the preview is then rebuilt for
            // the new printer.
            changingPrinterSettings = true;
            printInit();
            CreatePrint();
        }
        /// <summary>
        /// Adds each non-empty line of a chosen text file to the barcode list, then refreshes the
        /// arrays and controls through saveListToArray.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string t = "";

            var opnDlg = new OpenFileDialog();

            opnDlg.Filter = "Text Files(*.txt)|*.txt";
            opnDlg.DefaultExt = "*.txt||Text Files";

            DialogResult dialogResult = opnDlg.ShowDialog();
            if (dialogResult != DialogResult.OK)
                return;
            StreamReader sr = new StreamReader(opnDlg.FileName, Encoding.Default);

            while (!sr.EndOfStream)
            {
                t = sr.ReadLine();
                if (t.Length > 0)
                {
                    barcodeList.Items.Add(t);
                }
            }
            sr.Close();
            saveListToArray();
        }
        /// <summary>
        /// Runs before the tab switch. It blocks the print tab while the barcode is invalid, and it
        /// renders every list entry into imageArray when the list changed since the last render.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            newProjectVal = getProjectValue();
            // e.TabPageIndex is the tab being selected; SelectedIndex is still the tab being left,
            // because Selecting runs before the switch.
            if (barcodeException && e.TabPageIndex == 2)
            {
                MessageBox.Show("Please Enter Right Barcode", "Barcode Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Mono's TabControl puts the left tab's index back once Selecting is cancelled, even
                // after a switch made here, so the Barcode tab is selected after this event.
                BeginInvoke(new Action(() => tabControl1.SelectedIndex = 0));
                e.Cancel = true;
                return;
            }
            // barcodeListArray, filled by saveListToArray, must have an entry for each item in
            // barcodeList.
            if (listChanged && barcodeFromList.Checked)
                if (e.TabPageIndex == 2)
                {
                    // creatingList is true only while the loop below renders the list.
                    creatingList = true;
                    imageArray = new Image[barcodeList.Items.Count];
                    if (listPrint)
                    {
                        progressBar1.Value = 0;
                        progressBar1.Visible = true;
                        for (int i = 0; i < barcodeList.Items.Count; i++)
                        {
                            // Percent done before entry i: entry 5 of 20 shows 25.
                            progress = (i * 100) / barcodeList.Items.Count;
                            progressBar1.Value = progress;
                            barcodeValueBoxText = barcodeListArray[i];
                            if (captionFromList.Checked)
                            {
                                // When there are fewer captions than barcodes, the later barcodes
                                // get an empty caption.
                                if (captionListArray.Length - 1 < i)
                                    captionBoxText = "";
                                else
                                    captionBoxText = captionListArray[i];
                            }
                            else
                                captionBoxText = captionTextBox.Text;
                            // draw() renders the current barcodeValueBoxText and captionBoxText
                            // into image, whose reference is kept as this entry's picture.
                            draw();
                            imageArray[i] = image;
                        }
                        progressBar1.Visible = false;
                    }
                    creatingList = false;
                    listChanged = false;
                    newProjectVal = getProjectValue();
                }
        }
    }
}
