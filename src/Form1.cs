/*
 * Builds and previews a single barcode label from the form's controls. draw() maps the selected
 * styleList index to a barcode symbology and checks the input with validateText. It builds the
 * human-readable text, adding a Prog checksum for some styles, and renders with the barcode
 * library. It then keeps only a horizontal strip of bars, stacks the text image and caption image
 * onto it with Prog.MergeImages, and shows the result through putImage. Invalid input or a library
 * exception sends control to drawErrorImage instead. While the loadingProject flag is set, draw()
 * returns before rendering, so initial() can set many controls and then render once at the end.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Resources;
using System.Security.Cryptography;
using System.Windows.Forms;
using ThoughtWorks.QRCode.Codec;
using Lesnikowski.Barcode;
namespace BarcodeGenerator
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Height in pixels of the strip copied out of the rendered barcode. draw() resets it to 0,
		/// then sets it to 20% of actualHeight, or 2% for styles 16 and 17.
		/// </summary>
		private int cutVal = 25;

		private int downCutVal = 15;

		/// <summary>
		/// Multiplied by 5 to get the render height, or by 50 for styles 16 and 17. For example, 40
		/// gives 200 px, or 2000 px.
		/// </summary>
		private int barHeightValue = 40;

		private int narrowBarWidth = 1;

		/// <summary>
		/// DPI passed to the library's second Render call in draw().
		/// </summary>
		private float dpiValue = 96f;

		private string currentFile = "";

		private string oldProjectVal = "";

		private string projectName = "Untitled Project";

		private string newProjectVal = "";

		private string untitledProject = "";

		/// <summary>
		/// Fraction of actualHeight that draw() stores in downCutVal.
		/// </summary>
		private double cutDown = 0.8;

		private string customLabel = "Custom Label";

		private string explainationText = "";

		/// <summary>
		/// Current preview. It is replaced by the rendered strip, the merged label or the error
		/// bitmap, and the caption and error code measure against it.
		/// </summary>
		private Image image = new Bitmap(159, 40);

		/// <summary>
		/// Built by drawTextImage and merged below the bar strip in draw().
		/// </summary>
		private Image textImage = new Bitmap(159, 40);

		private Image captionImage = new Bitmap(159, 40);

		private string barcodeText = "1";

		private string checkSumStr = "2";

		private string barcodeValueBoxText = "";

		private string captionBoxText = "";

		private Font captionFont = new Font("Microsoft Sans Serif", 7.25f);

		private Font barcodeFont = new Font("Microsoft Sans Serif", 7.25f);

		private Font errorFont = new Font("Microsoft Sans Serif", 8.25f);

		private Color barcodeFontColor = Color.Black;

		private Color barcodeColor = Color.Black;

		private Color captionFontColor = Color.Black;

		private Color textFontColor = Color.Black;

		private Color backgroundColor = Color.White;

		private string[] barcodeListArray = new string[0];

		private string[] captionListArray = new string[0];

		private FontDialog fontD = new FontDialog();

		private LabelProductForm lpf = new LabelProductForm();

		private string fieldDelimiter = "@:@";

		private string itemDelimiter = "@;@";

		private string topMText = ".2";

		private string leftMText = ".2";

		private string vGapText = ".2";

		private string hGapText = ".2";

		private bool firstPreview = true;

		private int printRows = 1;

		private int printCols = 1;

		/// <summary>
		/// Some of the following fields are not read by any of the methods here.
		/// </summary>
		private int divFactor = 3;

		private int defaultPrinterDPI = 100;

		public Form1(Form o)
		{
			InitializeComponent();
			// Keeps the owning form passed in by the caller.
			parent = o;
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			// initial() must run first so the controls hold defaults before the first full draw().
			initial();
			Prog.getLabels();
			draw();
			sfdProj = new SaveFileDialog();
			sfdProj.Filter = "Barcode Project File(*.bpf)|*.bpf";
			// All three snapshots start equal, so a freshly loaded form has the same project value
			// as the untitled baseline.
			untitledProject = (oldProjectVal = (newProjectVal = getProjectValue()));
		}

		public void GetData()
		{
		}

		public void initial()
		{
			try
			{
				tt = new ToolTip();
				tt.SetToolTip(pictureBox1, "Right click to copy");
				// draw() returns early while this is true, so the defaults below are set without
				// rendering. The finally block clears the flag and draws once.
				loadingProject = true;
				Text = "Barcode Generator-" + projectName;
				// Copy of the style names, which drawErrorImage uses to name the selected style in
				// its message.
				styleListArray = new string[styleList.Items.Count];
				styleList.Items.CopyTo(styleListArray, 0);
				captionBoxText = "Caption Text";
				captionTextBox.Text = "Caption Text";
				captionListCountL.Text = "" + captionList.Items.Count + " Items";
				barListCountL.Text = "" + barcodeList.Items.Count + " Items";
				centerAllignBox.Checked = true;
				constantValues.Checked = true;
				// constantValues is checked above, so the sequence, random and count inputs start
				// disabled.
				seqPerfix.Enabled = false;
				seqSuffix.Enabled = false;
				seqFrom.Enabled = false;
				seqTo.Enabled = false;
				randPerfix.Enabled = false;
				randSuffix.Enabled = false;
				randCount.Enabled = false;
				randLength.Enabled = false;
				constCount.Enabled = false;
				constValue.Enabled = false;
				// No barcode exists yet, so the caption is sized against the initial 159x40
				// bitmap.
				drawCaptionImage();
				barcodeValueBoxText = "01234567891";
				barcodeValueBox.Text = "01234567891";
				barHeightValue = 40;
				addChecksum.Checked = true;
				styleList.SelectedIndex = 0;
				barListCountLabel.Text = "";
				captionListCountLabel.Text = "";
				// Reads DPI from the screen device context so the inch readouts match the display.
				// GetDC (user32.dll) is declared in Form1.Designer.cs.
				using (Graphics graphics = Graphics.FromHdc(GetDC(IntPtr.Zero)))
				{
					screenDpiX = graphics.DpiX;
					screenDpiY = graphics.DpiY;
				}
				autoAllign.Checked = true;
			}
			catch (Exception)
			{
			}
			finally
			{
				loadingProject = false;
				// Runs even if any step above threw, because the empty catch swallows the error
				// and the flag must still be cleared.
				draw();
			}
		}

		public void draw()
		{
			// Set before the loading check, so the list is marked changed even when nothing is
			// rendered.
			listChanged = true;
			if (loadingProject)
			{
				return;
			}
			newProjectVal = getProjectValue();
			// In constant mode, the caption comes from its text box and the stored barcode value
			// is pushed back into barcodeValueBox.
			if (constantValues.Checked)
			{
				captionBoxText = captionTextBox.Text;
				barcodeValueBox.Text = barcodeValueBoxText;
			}
			cutVal = 0;
			barcodeException = false;
			// Placeholder only; Render() replaces it unless an exception occurs first.
			Bitmap renderedBitmap = new Bitmap(100, 100);
			try
			{
				// The style index selects the symbology, and some indexes share a branch (2/24,
				// 6/13, 9/12, 18/22). Every branch except 25 stops with the error image when
				// validateText returns true. Styles 0, 2 and 3 append a checksum when addChecksum
				// alone is checked. The other checksum styles need showChecksum checked as well.
				switch (styleList.SelectedIndex)
				{
				case 0:
					barcode = BarcodeFactory.GetBarcode(Symbology.UPCA);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					if (addChecksum.Checked)
					{
						barcodeText = barcodeValueBoxText + Prog.getUPCAChecksum(barcodeValueBoxText);
					}
					else
					{
						barcodeText = barcodeValueBoxText;
					}
					break;
				case 1:
					barcode = BarcodeFactory.GetBarcode(Symbology.UPCE);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 2:
				case 24:
					barcode = BarcodeFactory.GetBarcode(Symbology.EAN13);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					if (addChecksum.Checked)
					{
						barcodeText = barcodeValueBoxText + Prog.getEAN13Checksum(barcodeValueBoxText);
					}
					else
					{
						barcodeText = barcodeValueBoxText;
					}
					break;
				case 3:
					barcode = BarcodeFactory.GetBarcode(Symbology.EAN8);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					if (addChecksum.Checked)
					{
						barcodeText = barcodeValueBoxText + Prog.getEAN13Checksum(barcodeValueBoxText);
					}
					else
					{
						barcodeText = barcodeValueBoxText;
					}
					break;
				case 4:
					barcode = BarcodeFactory.GetBarcode(Symbology.GLOBALTRADEITEMNUMBER);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 5:
					barcode = BarcodeFactory.GetBarcode(Symbology.EAN128);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 6:
				case 13:
					barcode = BarcodeFactory.GetBarcode(Symbology.S2OF5);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					if (addChecksum.Checked && showChecksum.Checked)
					{
						barcodeText = barcodeValueBoxText + Prog.getS2Of5Checksum(barcodeValueBoxText);
					}
					else
					{
						barcodeText = barcodeValueBoxText;
					}
					break;
				case 7:
					barcode = BarcodeFactory.GetBarcode(Symbology.Code_39);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					if (addChecksum.Checked && showChecksum.Checked)
					{
						barcodeText = barcodeValueBoxText + Prog.getCode39Checksum(barcodeValueBoxText);
					}
					else
					{
						barcodeText = barcodeValueBoxText;
					}
					break;
				case 8:
					barcode = BarcodeFactory.GetBarcode(Symbology.CODE39Extended);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					if (addChecksum.Checked && showChecksum.Checked)
					{
						barcodeText = barcodeValueBoxText + Prog.getCode39Checksum(barcodeValueBoxText);
					}
					else
					{
						barcodeText = barcodeValueBoxText;
					}
					break;
				case 9:
				case 12:
					barcode = BarcodeFactory.GetBarcode(Symbology.Code128);
					// Styles 9/12, 10 and 11 all use Code128 but force code set C, A and B
					// respectively.
					barcode.Code128SetMode = Code128SetMode.CSetMode;
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 10:
					barcode = BarcodeFactory.GetBarcode(Symbology.Code128);
					barcode.Code128SetMode = Code128SetMode.ASetMode;
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 11:
					barcode = BarcodeFactory.GetBarcode(Symbology.Code128);
					barcode.Code128SetMode = Code128SetMode.BSetMode;
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 14:
					barcode = BarcodeFactory.GetBarcode(Symbology.ITF14);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					if (addChecksum.Checked && showChecksum.Checked)
					{
						barcodeText = barcodeValueBoxText + Prog.getS2Of5Checksum(barcodeValueBoxText);
					}
					else
					{
						barcodeText = barcodeValueBoxText;
					}
					break;
				case 15:
					barcode = BarcodeFactory.GetBarcode(Symbology.MSIPlessey);
					// Turns the library checksum off for MSI Plessey; the number is wrapped after
					// the switch.
					barcode.ChecksumAdd = false;
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 16:
					barcode = BarcodeFactory.GetBarcode(Symbology.POSTNET);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					if (addChecksum.Checked && showChecksum.Checked)
					{
						barcodeText = barcodeValueBoxText + Prog.getPostnetChecksum(barcodeValueBoxText);
					}
					else
					{
						barcodeText = barcodeValueBoxText;
					}
					break;
				case 17:
					barcode = BarcodeFactory.GetBarcode(Symbology.PLANET);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					if (addChecksum.Checked && showChecksum.Checked)
					{
						barcodeText = barcodeValueBoxText + Prog.getPostnetChecksum(barcodeValueBoxText);
					}
					else
					{
						barcodeText = barcodeValueBoxText;
					}
					break;
				case 18:
				case 22:
					barcode = BarcodeFactory.GetBarcode(Symbology.MSIPlessey1OR2Mods);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					if (addChecksum.Checked && showChecksum.Checked)
					{
						barcodeText = barcodeValueBoxText + Prog.getMSIChecksum(barcodeValueBoxText);
					}
					else
					{
						barcodeText = barcodeValueBoxText;
					}
					break;
				case 19:
					barcode = BarcodeFactory.GetBarcode(Symbology.Code11);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					if (addChecksum.Checked && showChecksum.Checked)
					{
						barcodeText = barcodeValueBoxText + Prog.getCode11Checksum(barcodeValueBoxText, true);
					}
					else
					{
						barcodeText = barcodeValueBoxText;
					}
					break;
				case 20:
					barcode = BarcodeFactory.GetBarcode(Symbology.Code93);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 21:
					barcode = BarcodeFactory.GetBarcode(Symbology.Codabar);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 23:
					barcode = BarcodeFactory.GetBarcode(Symbology.KIX);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					// The display text for KIX comes from Prog.getNumlyText rather than the raw
					// value.
					barcodeText = Prog.getNumlyText(barcodeValueBoxText);
					break;
				case 33:
					barcode = BarcodeFactory.GetBarcode(Symbology.RM4SCC);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 26:
					barcode = BarcodeFactory.GetBarcode(Symbology.IntelligentMail);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 27:
					barcode = BarcodeFactory.GetBarcode(Symbology.PDF417);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 28:
					barcode = BarcodeFactory.GetBarcode(Symbology.SwissPostParcel);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = Prog.getSwissBarcodeText(barcodeValueBoxText);
					break;
				case 29:
					barcode = BarcodeFactory.GetBarcode(Symbology.Pzn);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					if (addChecksum.Checked && showChecksum.Checked)
					{
						string pznChecksum = Prog.getPZNChecksum(barcodeValueBoxText);
						// A check value of "10" is treated as invalid, so the label reads "Wrong
						// Barcode". Otherwise it reads "PZN-", the value and the check digit.
						if (pznChecksum.Equals("10"))
						{
							barcodeText = "Wrong Barcode";
						}
						else
						{
							barcodeText = "PZN-" + barcodeValueBoxText + pznChecksum;
						}
					}
					else
					{
						barcodeText = barcodeValueBoxText;
					}
					break;
				case 30:
					barcode = BarcodeFactory.GetBarcode(Symbology.Code25InterleavedWithChecksum);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 31:
					barcode = BarcodeFactory.GetBarcode(Symbology.Code32);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 32:
					barcode = BarcodeFactory.GetBarcode(Symbology.PharmaCode);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					barcodeText = barcodeValueBoxText;
					break;
				case 25:
				{
					// QR skips the library render and the strip crop. The text goes below the
					// code, the caption above it, and the method returns before the height label
					// and project snapshot are updated.
					image = QRCode.QRImage(barcodeValueBoxText);
					barcodeText = barcodeValueBoxText;
					drawCaptionImage();
					drawTextImage(barcodeText);
					image = Prog.MergeImages(image, textImage, backgroundColor);
					image = Prog.MergeImages(captionImage, image, backgroundColor);
					Graphics qrGraphics = Graphics.FromImage(image);
					if (demoVersion)
					{
						qrGraphics.FillRectangle(new SolidBrush(Color.White), image.Width / 2 - 32, 0, 64, 8);
						qrGraphics.DrawString("DEMO VERSION", new Font("Microsoft Sans Serif", 6f, FontStyle.Regular), new SolidBrush(Color.Red), image.Width / 2 - 32, 0f);
						qrGraphics.DrawString("DEMO", new Font("Microsoft Sans Serif", 7f, FontStyle.Regular), new SolidBrush(Color.Red), image.Width / 2 - 20, image.Height - 11);
					}
					putImage();
					return;
				}
				case 34:
					barcode = BarcodeFactory.GetBarcode(Symbology.SSCC18);
					if (validateText())
					{
						drawErrorImage();
						return;
					}
					if (addChecksum.Checked && showChecksum.Checked)
					{
						barcodeText = barcodeValueBoxText + Prog.getSSCC18Checksum(barcodeValueBoxText);
					}
					else
					{
						barcodeText = barcodeValueBoxText;
					}
					break;
				}
				newProjectVal = getProjectValue();
				barcode.BarColor = barcodeColor;
				barcode.BackColor = backgroundColor;
				// The library encodes barcodeValueBoxText, while barcodeText is only the
				// caption-style text drawn by drawTextImage.
				barcode.Number = barcodeValueBoxText;
				// For MSI Plessey the number is wrapped in "A" and "B" and the library checksum is
				// turned off; the ChecksumAdd assignment below keeps it off for that style.
				if (styleList.SelectedIndex == 15)
				{
					barcode.Number = "A" + barcodeValueBoxText + "B";
					barcode.ChecksumAdd = false;
				}
				// actualHeight drives every crop below, so it must match the height actually given
				// to the library.
				actualHeight = (barcode.Height = barHeightValue * 5);
				if (styleList.SelectedIndex == 16 || styleList.SelectedIndex == 17)
				{
					actualHeight = (barcode.Height = barHeightValue * 50);
				}
				barcode.NarrowBarWidth = narrowBarWidth;
				barcode.ForeColor = barcodeFontColor;
				barcode.FontStyle = barcodeFont.Style;
				// Keeps the library checksum off for style 15 even when addChecksum is checked.
				barcode.ChecksumAdd = addChecksum.Checked && styleList.SelectedIndex != 15;
				barcode.ChecksumVisible = showChecksum.Checked;
				// Only the second render is kept; it uses the font height enlarged by 1.8 and the
				// dpiValue resolution.
				renderedBitmap = barcode.Render();
				barcode.FontHeight *= 1.8;
				renderedBitmap = barcode.Render(dpiValue, dpiValue);
			}
			catch (Exception)
			{
				// Any library failure, such as characters the symbology rejects, ends in the error
				// image below.
				barcodeException = true;
			}
			if (barcodeException)
			{
				drawErrorImage();
				return;
			}
			// Example: height 200 gives a 40 px strip. For POSTNET/PLANET, 2000 × 0.02 also gives
			// 40.
			cutVal = (int)(actualHeight * 0.2);
			if (styleList.SelectedIndex == 16 || styleList.SelectedIndex == 17)
			{
				cutVal = (int)(actualHeight * 0.02);
			}
			downCutVal = (int)(actualHeight * cutDown);
			Image sourceImage = renderedBitmap;
			image = renderedBitmap;
			// Uses the same factor as cutVal, so the destination bitmap is exactly one strip tall.
			Bitmap cutBitmap = new Bitmap(sourceImage.Width, (int)(actualHeight * 0.2));
			if (styleList.SelectedIndex == 16 || styleList.SelectedIndex == 17)
			{
				cutBitmap = new Bitmap(sourceImage.Width, (int)(actualHeight * 0.02));
			}
			Graphics graphics = Graphics.FromImage(cutBitmap);
			GraphicsUnit srcUnit = GraphicsUnit.Pixel;
			// Copies cutVal rows starting at mid-height. With height 200, rows 100 to 139 fill the
			// 40 px strip. Styles 16 and 17 then overwrite it with rows starting at 35.5% of the
			// height.
			graphics.DrawImage(sourceImage, new Rectangle(0, 0, sourceImage.Width, cutVal), 0, actualHeight / 2, sourceImage.Width, cutVal, srcUnit);
			if (styleList.SelectedIndex == 16 || styleList.SelectedIndex == 17)
			{
				graphics.DrawImage(sourceImage, new Rectangle(0, 0, sourceImage.Width, cutVal), 0, (int)(actualHeight * 0.355), sourceImage.Width, cutVal, srcUnit);
			}
			// With the text hidden, the demo banner goes directly on the bar strip.
			if (demoVersion && hideTextBox.Checked)
			{
				graphics.FillRectangle(new SolidBrush(Color.White), image.Width / 2 - 32, 0, 64, 8);
				graphics.DrawString("DEMO VERSION", new Font("Microsoft Sans Serif", 6f, FontStyle.Regular), new SolidBrush(Color.Red), image.Width / 2 - 32, 0f);
			}
			graphics.Save();
			image = cutBitmap;
			if (!hideTextBox.Checked)
			{
				drawTextImage(barcodeText);
				if (demoVersion)
				{
					// graphics still targets cutBitmap, which image refers to at this point, so
					// the banner lands on the strip before the merge.
					graphics.FillRectangle(new SolidBrush(Color.White), image.Width / 2 - 32, 0, 64, 8);
					graphics.DrawString("DEMO VERSION", new Font("Microsoft Sans Serif", 6f, FontStyle.Regular), new SolidBrush(Color.Red), image.Width / 2 - 32, 0f);
				}
				image = Prog.MergeImages(image, textImage, backgroundColor);
			}
			if (!hideCaptionBox.Checked)
			{
				drawCaptionImage();
				// Here the caption is passed first, the reverse of the text merge above.
				image = Prog.MergeImages(captionImage, image, backgroundColor);
			}
			graphics = Graphics.FromImage(image);
			if (demoVersion)
			{
				graphics.DrawString("DEMO", new Font("Microsoft Sans Serif", 7f, FontStyle.Regular), new SolidBrush(Color.Red), image.Width / 2 - 20, image.Height - 11);
			}
			graphics.Save();
			// While a list is being built, the label is kept in image but not shown, and the
			// height readout is not changed.
			if (!creatingList)
			{
				putImage();
				if (hideCaptionBox.Checked && hideTextBox.Checked)
				{
					labelHeight.Text = "" + barHeight.Value + " Inches";
				}
				else
				{
					// Pixel height is divided by the screen DPI; for example, 192 px at 96 DPI
					// reads as 2 inches.
					labelHeight.Text = "" + Math.Round(image.Height / screenDpiY, 2) + " Inches";
				}
			}
			// Taken after rendering so the snapshot reflects the settings that produced this
			// preview.
			newProjectVal = getProjectValue();
		}

		private void drawErrorImage()
		{
			barcodeException = true;
			// Uses the style name and the messageBox text. If messageBox is empty, a generic
			// message is used instead.
			string text = "For " + styleListArray[styleList.SelectedIndex] + " " + messageBox.Text;
			if (messageBox.Text.Length < 1)
			{
				text = "Barcode Error! Please Enter Right Code";
			}
			Graphics measureGraphics = Graphics.FromImage(image);
			SizeF textSize = measureGraphics.MeasureString(text, errorFont);
			measureGraphics.Dispose();
			// At least 100 px of text width plus a 50 px margin. For example, 180 px of text gives
			// 230 px and a centered x of 25.
			float width = Math.Max(textSize.Width, 100f) + 50f;
			float height = 100f;
			if (height == 0f)
			{
				height = 5f;
			}
			Bitmap bitmap = new Bitmap((int)width, (int)height);
			Graphics graphics = Graphics.FromImage(bitmap);
			SolidBrush backBrush = new SolidBrush(Color.White);
			SolidBrush textBrush = new SolidBrush(Color.Red);
			float textX = 0f;
			if (centerAllignBox.Checked)
			{
				textX = (width - textSize.Width) / 2f;
			}
			RectangleF rect = new RectangleF(0f, 0f, width, height);
			graphics.FillRectangle(backBrush, rect);
			graphics.DrawString(text, errorFont, textBrush, textX, (height - textSize.Height) / 2f);
			graphics.Save();
			image = bitmap;
			// Replaces the preview directly. Callers in draw() return right after calling this, so
			// nothing is merged onto the error image.
			putImage();
		}

		public void drawCaptionImage()
		{
			Graphics measureGraphics = Graphics.FromImage(image);
			SizeF textSize = measureGraphics.MeasureString(captionBoxText, captionFont);
			measureGraphics.Dispose();
			// At least as wide as the current image plus 5 px. For example, text 60 px wide over a
			// 159 px image gives 164 px, and centered text starts at x 52.
			float width = Math.Max(textSize.Width, image.Width) + 5f;
			float height = textSize.Height * 1.2f;
			if (height == 0f)
			{
				height = 5f;
			}
			// A hidden caption still yields a 5 px background band instead of no image.
			if (hideCaptionBox.Checked)
			{
				height = 5f;
			}
			Bitmap bitmap = new Bitmap((int)width, (int)height);
			Graphics graphics = Graphics.FromImage(bitmap);
			SolidBrush backBrush = new SolidBrush(backgroundColor);
			SolidBrush textBrush = new SolidBrush(captionFontColor);
			float textX = 0f;
			if (centerAllignBox.Checked)
			{
				textX = (width - textSize.Width) / 2f;
			}
			else if (rightAllignBox.Checked)
			{
				textX = width - textSize.Width;
			}
			RectangleF rect = new RectangleF(0f, 0f, image.Width, image.Height);
			graphics.FillRectangle(backBrush, rect);
			if (!hideCaptionBox.Checked)
			{
				// Offsets the text by a tenth of its height, which leaves top padding inside the
				// 1.2× band.
				graphics.DrawString(captionBoxText, captionFont, textBrush, textX, textSize.Height / 10f);
			}
			graphics.Save();
			captionImage = bitmap;
		}
	}
}
