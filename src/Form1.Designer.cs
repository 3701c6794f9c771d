namespace BarcodeGenerator {
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importBarcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importBarcodeListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importCaptionListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyImageToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeTextColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeTextFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeCaptionFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.captionColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addPrefixToListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addPrefixToBarcodeListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addPrefixToCaptionListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addSuffixToListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addSuffixToBarcodeListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addSuffixToCaptionListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllListsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.buyNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjB = new System.Windows.Forms.PictureBox();
            this.openProjB = new System.Windows.Forms.PictureBox();
            this.saveprojB = new System.Windows.Forms.PictureBox();
            this.importListImage = new System.Windows.Forms.PictureBox();
            this.copyBarcodeImage = new System.Windows.Forms.PictureBox();
            this.printButtonImage = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.helpImage = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.buyNowImage = new System.Windows.Forms.PictureBox();
            this.imageLabelNew = new System.Windows.Forms.Label();
            this.imageLableOpen = new System.Windows.Forms.Label();
            this.imageLabel2 = new System.Windows.Forms.Label();
            this.imageLabel1 = new System.Windows.Forms.Label();
            this.imageLabel4 = new System.Windows.Forms.Label();
            this.imageLabel5 = new System.Windows.Forms.Label();
            this.imageLabel6 = new System.Windows.Forms.Label();
            this.imageLabel3 = new System.Windows.Forms.Label();
            this.imageLabel7 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.styleList = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.constantValues = new System.Windows.Forms.RadioButton();
            this.listValues = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.barcodeValueBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.captionTextBox = new System.Windows.Forms.TextBox();
            this.barcodeFromList = new System.Windows.Forms.CheckBox();
            this.codeListLabel = new System.Windows.Forms.Label();
            this.barListCountL = new System.Windows.Forms.Label();
            this.captionFromList = new System.Windows.Forms.CheckBox();
            this.captionListLabel = new System.Windows.Forms.Label();
            this.captionListCountL = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.addChecksum = new System.Windows.Forms.CheckBox();
            this.showChecksum = new System.Windows.Forms.CheckBox();
            this.hideCaptionBox = new System.Windows.Forms.CheckBox();
            this.hideTextBox = new System.Windows.Forms.CheckBox();
            this.leftAllignBox = new System.Windows.Forms.RadioButton();
            this.centerAllignBox = new System.Windows.Forms.RadioButton();
            this.rightAllignBox = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.barHeight = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.barWidth = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.labelHeight = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.messageBox = new System.Windows.Forms.TextBox();
            this.picturePanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.openBarListB = new System.Windows.Forms.Button();
            this.barcodeList = new System.Windows.Forms.ListBox();
            this.barListCountLabel = new System.Windows.Forms.Label();
            this.clearBarcodeListB = new System.Windows.Forms.Button();
            this.openCaptionListB = new System.Windows.Forms.Button();
            this.captionList = new System.Windows.Forms.ListBox();
            this.captionListCountLabel = new System.Windows.Forms.Label();
            this.clearCaptionListB = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.seqListRadio = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.seqPerfix = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.seqSuffix = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.seqFrom = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.seqTo = new System.Windows.Forms.TextBox();
            this.randListRadio = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.randPerfix = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.randSuffix = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.randCount = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.randLength = new System.Windows.Forms.TextBox();
            this.constListRadio = new System.Windows.Forms.RadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.constValue = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.constCount = new System.Windows.Forms.TextBox();
            this.barcodeListB = new System.Windows.Forms.Button();
            this.captionListB = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.previewPanel = new System.Windows.Forms.Panel();
            this.previewPictureBox = new System.Windows.Forms.PictureBox();
            this.barcodeStyleL = new System.Windows.Forms.Label();
            this.pageCountLabel = new System.Windows.Forms.Label();
            this.printbox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.rowBox = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.columnBox = new System.Windows.Forms.NumericUpDown();
            this.autoAllign = new System.Windows.Forms.CheckBox();
            this.manualAllign = new System.Windows.Forms.CheckBox();
            this.measurePanel = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.topMar = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.leftMar = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.Lwidth = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.Lheight = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.hPit = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.vPit = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.labelProductNameL = new System.Windows.Forms.Label();
            this.selectLabelB = new System.Windows.Forms.Button();
            this.marginPictureBox = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.printerNameL = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.paperNameL = new System.Windows.Forms.Label();
            this.printerSettingB = new System.Windows.Forms.Button();
            this.printPreviewB = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.CopyImage = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barWidth)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.picturePanel.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.previewPanel.SuspendLayout();
            this.printbox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rowBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnBox)).BeginInit();
            this.measurePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topMar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftMar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lheight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hPit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vPit)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // menuStrip1
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.barcodeToolStripMenuItem,
            this.formatToolStripMenuItem,
            this.listToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(884, 24);
            this.menuStrip1.Text = "menuStrip1";
            // fileToolStripMenuItem
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importBarcodeToolStripMenuItem,
            this.saveImageToolStripMenuItem,
            this.copyImageToClipboardToolStripMenuItem,
            this.printToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // importBarcodeToolStripMenuItem
            this.importBarcodeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importBarcodeListToolStripMenuItem,
            this.importCaptionListToolStripMenuItem});
            this.importBarcodeToolStripMenuItem.Name = "importBarcodeToolStripMenuItem";
            this.importBarcodeToolStripMenuItem.Text = "Import";
            // importBarcodeListToolStripMenuItem
            this.importBarcodeListToolStripMenuItem.Name = "importBarcodeListToolStripMenuItem";
            this.importBarcodeListToolStripMenuItem.Text = "Barcode List";
            this.importBarcodeListToolStripMenuItem.Click += new System.EventHandler(this.importBarcodeListToolStripMenuItem_Click);
            // importCaptionListToolStripMenuItem
            this.importCaptionListToolStripMenuItem.Name = "importCaptionListToolStripMenuItem";
            this.importCaptionListToolStripMenuItem.Text = "Caption List";
            this.importCaptionListToolStripMenuItem.Click += new System.EventHandler(this.importCaptionListToolStripMenuItem_Click);
            // saveImageToolStripMenuItem
            this.saveImageToolStripMenuItem.Name = "saveImageToolStripMenuItem";
            this.saveImageToolStripMenuItem.Text = "Save Image";
            this.saveImageToolStripMenuItem.Click += new System.EventHandler(this.saveImageToolStripMenuItem_Click);
            // copyImageToClipboardToolStripMenuItem
            this.copyImageToClipboardToolStripMenuItem.Name = "copyImageToClipboardToolStripMenuItem";
            this.copyImageToClipboardToolStripMenuItem.Text = "Copy Image to Clipboard";
            this.copyImageToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyImageToClipboardToolStripMenuItem_Click);
            // printToolStripMenuItem
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // exitToolStripMenuItem
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // barcodeToolStripMenuItem
            this.barcodeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.barcodeColorToolStripMenuItem,
            this.barcodeTextColorToolStripMenuItem,
            this.barcodeTextFontToolStripMenuItem,
            this.backgroundToolStripMenuItem});
            this.barcodeToolStripMenuItem.Name = "barcodeToolStripMenuItem";
            this.barcodeToolStripMenuItem.Text = "&Barcode";
            // barcodeColorToolStripMenuItem
            this.barcodeColorToolStripMenuItem.Name = "barcodeColorToolStripMenuItem";
            this.barcodeColorToolStripMenuItem.Text = "Barcode Color";
            this.barcodeColorToolStripMenuItem.Click += new System.EventHandler(this.barcodeColorToolStripMenuItem_Click);
            // barcodeTextColorToolStripMenuItem
            this.barcodeTextColorToolStripMenuItem.Name = "barcodeTextColorToolStripMenuItem";
            this.barcodeTextColorToolStripMenuItem.Text = "Barcode Text Color";
            this.barcodeTextColorToolStripMenuItem.Click += new System.EventHandler(this.barcodeTextColorToolStripMenuItem_Click);
            // barcodeTextFontToolStripMenuItem
            this.barcodeTextFontToolStripMenuItem.Name = "barcodeTextFontToolStripMenuItem";
            this.barcodeTextFontToolStripMenuItem.Text = "Barcode Text Font";
            this.barcodeTextFontToolStripMenuItem.Click += new System.EventHandler(this.barcodeTextFontToolStripMenuItem_Click);
            // backgroundToolStripMenuItem
            this.backgroundToolStripMenuItem.Name = "backgroundToolStripMenuItem";
            this.backgroundToolStripMenuItem.Text = "Background Color";
            this.backgroundToolStripMenuItem.Click += new System.EventHandler(this.backgroundToolStripMenuItem_Click);
            // formatToolStripMenuItem
            this.formatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeCaptionFontToolStripMenuItem,
            this.captionColorToolStripMenuItem});
            this.formatToolStripMenuItem.Name = "formatToolStripMenuItem";
            this.formatToolStripMenuItem.Text = "F&ormat";
            // changeCaptionFontToolStripMenuItem
            this.changeCaptionFontToolStripMenuItem.Name = "changeCaptionFontToolStripMenuItem";
            this.changeCaptionFontToolStripMenuItem.Text = "Caption Font";
            this.changeCaptionFontToolStripMenuItem.Click += new System.EventHandler(this.changeCaptionFontToolStripMenuItem_Click_1);
            // captionColorToolStripMenuItem
            this.captionColorToolStripMenuItem.Name = "captionColorToolStripMenuItem";
            this.captionColorToolStripMenuItem.Text = "Caption Color";
            this.captionColorToolStripMenuItem.Click += new System.EventHandler(this.captionColorToolStripMenuItem_Click);
            // listToolStripMenuItem
            this.listToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveListToolStripMenuItem,
            this.addPrefixToListToolStripMenuItem,
            this.addSuffixToListToolStripMenuItem,
            this.clearAllListsToolStripMenuItem});
            this.listToolStripMenuItem.Name = "listToolStripMenuItem";
            this.listToolStripMenuItem.Text = "&List";
            this.listToolStripMenuItem.Click += new System.EventHandler(this.listToolStripMenuItem_Click);
            // saveListToolStripMenuItem
            this.saveListToolStripMenuItem.Name = "saveListToolStripMenuItem";
            this.saveListToolStripMenuItem.Text = "Save List";
            this.saveListToolStripMenuItem.Click += new System.EventHandler(this.saveListToolStripMenuItem_Click);
            // addPrefixToListToolStripMenuItem
            this.addPrefixToListToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPrefixToBarcodeListToolStripMenuItem,
            this.addPrefixToCaptionListToolStripMenuItem});
            this.addPrefixToListToolStripMenuItem.Name = "addPrefixToListToolStripMenuItem";
            this.addPrefixToListToolStripMenuItem.Text = "Add Prefix to List";
            // addPrefixToBarcodeListToolStripMenuItem
            this.addPrefixToBarcodeListToolStripMenuItem.Name = "addPrefixToBarcodeListToolStripMenuItem";
            this.addPrefixToBarcodeListToolStripMenuItem.Text = "Barcode List";
            this.addPrefixToBarcodeListToolStripMenuItem.Click += new System.EventHandler(this.addPrefixToBarcodeListToolStripMenuItem_Click);
            // addPrefixToCaptionListToolStripMenuItem
            this.addPrefixToCaptionListToolStripMenuItem.Name = "addPrefixToCaptionListToolStripMenuItem";
            this.addPrefixToCaptionListToolStripMenuItem.Text = "Caption List";
            this.addPrefixToCaptionListToolStripMenuItem.Click += new System.EventHandler(this.addPrefixToCaptionListToolStripMenuItem_Click);
            // addSuffixToListToolStripMenuItem
            this.addSuffixToListToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addSuffixToBarcodeListToolStripMenuItem,
            this.addSuffixToCaptionListToolStripMenuItem});
            this.addSuffixToListToolStripMenuItem.Name = "addSuffixToListToolStripMenuItem";
            this.addSuffixToListToolStripMenuItem.Text = "Add Suffix to List";
            // addSuffixToBarcodeListToolStripMenuItem
            this.addSuffixToBarcodeListToolStripMenuItem.Name = "addSuffixToBarcodeListToolStripMenuItem";
            this.addSuffixToBarcodeListToolStripMenuItem.Text = "Barcode List";
            this.addSuffixToBarcodeListToolStripMenuItem.Click += new System.EventHandler(this.addSuffixToBarcodeListToolStripMenuItem_Click);
            // addSuffixToCaptionListToolStripMenuItem
            this.addSuffixToCaptionListToolStripMenuItem.Name = "addSuffixToCaptionListToolStripMenuItem";
            this.addSuffixToCaptionListToolStripMenuItem.Text = "Caption List";
            this.addSuffixToCaptionListToolStripMenuItem.Click += new System.EventHandler(this.addSuffixToCaptionListToolStripMenuItem_Click);
            // clearAllListsToolStripMenuItem
            this.clearAllListsToolStripMenuItem.Name = "clearAllListsToolStripMenuItem";
            this.clearAllListsToolStripMenuItem.Text = "Clear All Lists";
            this.clearAllListsToolStripMenuItem.Click += new System.EventHandler(this.clearAllListsToolStripMenuItem_Click);
            // helpToolStripMenuItem
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutUsToolStripMenuItem,
            this.toolStripSeparator2,
            this.buyNowToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // helpToolStripMenuItem1
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // aboutUsToolStripMenuItem
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Text = "About";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // buyNowToolStripMenuItem
            this.buyNowToolStripMenuItem.Name = "buyNowToolStripMenuItem";
            this.buyNowToolStripMenuItem.Text = "Buy Now";
            this.buyNowToolStripMenuItem.Click += new System.EventHandler(this.buyNowToolStripMenuItem_Click);
            // newProjB
            this.newProjB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newProjB.Location = new System.Drawing.Point(12, 27);
            this.newProjB.Name = "newProjB";
            this.newProjB.Size = new System.Drawing.Size(32, 32);
            this.newProjB.Click += new System.EventHandler(this.newProjB_Click);
            this.newProjB.MouseEnter += new System.EventHandler(this.newProjB_MouseEnter);
            this.newProjB.MouseLeave += new System.EventHandler(this.newProjB_MouseLeave);
            // openProjB
            this.openProjB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.openProjB.Location = new System.Drawing.Point(60, 27);
            this.openProjB.Name = "openProjB";
            this.openProjB.Size = new System.Drawing.Size(32, 32);
            this.openProjB.Click += new System.EventHandler(this.openProjB_Click);
            this.openProjB.MouseEnter += new System.EventHandler(this.openProjB_MouseEnter);
            this.openProjB.MouseLeave += new System.EventHandler(this.openProjB_MouseLeave);
            // saveprojB
            this.saveprojB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.saveprojB.Location = new System.Drawing.Point(108, 27);
            this.saveprojB.Name = "saveprojB";
            this.saveprojB.Size = new System.Drawing.Size(32, 32);
            this.saveprojB.Click += new System.EventHandler(this.saveProjB_Click);
            this.saveprojB.MouseEnter += new System.EventHandler(this.saveBarcodeImage_MouseEnter);
            this.saveprojB.MouseLeave += new System.EventHandler(this.saveBarcodeImage_MouseLeave);
            // importListImage
            this.importListImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.importListImage.Location = new System.Drawing.Point(156, 27);
            this.importListImage.Name = "importListImage";
            this.importListImage.Size = new System.Drawing.Size(32, 32);
            this.importListImage.Click += new System.EventHandler(this.importListImage_Click);
            this.importListImage.MouseEnter += new System.EventHandler(this.importListImage_MouseEnter);
            this.importListImage.MouseLeave += new System.EventHandler(this.importListImage_MouseLeave);
            // copyBarcodeImage
            this.copyBarcodeImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.copyBarcodeImage.Location = new System.Drawing.Point(204, 27);
            this.copyBarcodeImage.Name = "copyBarcodeImage";
            this.copyBarcodeImage.Size = new System.Drawing.Size(32, 32);
            this.copyBarcodeImage.Click += new System.EventHandler(this.copyBarcodeImage_Click);
            // printButtonImage
            this.printButtonImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.printButtonImage.Location = new System.Drawing.Point(252, 27);
            this.printButtonImage.Name = "printButtonImage";
            this.printButtonImage.Size = new System.Drawing.Size(32, 32);
            this.printButtonImage.Click += new System.EventHandler(this.printButtonImage_Click);
            this.printButtonImage.MouseEnter += new System.EventHandler(this.printButtonImage_MouseEnter);
            this.printButtonImage.MouseLeave += new System.EventHandler(this.printButtonImage_MouseLeave);
            // pictureBox7
            this.pictureBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox7.Location = new System.Drawing.Point(300, 27);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(32, 32);
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            this.pictureBox7.MouseEnter += new System.EventHandler(this.pictureBox7_MouseEnter);
            this.pictureBox7.MouseLeave += new System.EventHandler(this.pictureBox7_MouseLeave);
            // helpImage
            this.helpImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.helpImage.Location = new System.Drawing.Point(348, 27);
            this.helpImage.Name = "helpImage";
            this.helpImage.Size = new System.Drawing.Size(32, 32);
            this.helpImage.Click += new System.EventHandler(this.helpImage_Click);
            this.helpImage.MouseEnter += new System.EventHandler(this.helpImage_MouseEnter);
            this.helpImage.MouseLeave += new System.EventHandler(this.helpImage_MouseLeave);
            // pictureBox3
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(396, 27);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox3.MouseEnter += new System.EventHandler(this.pictureBox3_MouseEnter);
            this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
            // buyNowImage
            this.buyNowImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buyNowImage.Location = new System.Drawing.Point(444, 27);
            this.buyNowImage.Name = "buyNowImage";
            this.buyNowImage.Size = new System.Drawing.Size(32, 32);
            this.buyNowImage.Click += new System.EventHandler(this.buyNowImage_Click);
            this.buyNowImage.MouseEnter += new System.EventHandler(this.buyNowImage_MouseEnter);
            this.buyNowImage.MouseLeave += new System.EventHandler(this.buyNowImage_MouseLeave);
            // imageLabelNew
            this.imageLabelNew.AutoSize = true;
            this.imageLabelNew.Location = new System.Drawing.Point(12, 61);
            this.imageLabelNew.Name = "imageLabelNew";
            this.imageLabelNew.Text = "New Project";
            this.imageLabelNew.Visible = false;
            // imageLableOpen
            this.imageLableOpen.AutoSize = true;
            this.imageLableOpen.Location = new System.Drawing.Point(60, 61);
            this.imageLableOpen.Name = "imageLableOpen";
            this.imageLableOpen.Text = "Open Project";
            this.imageLableOpen.Visible = false;
            // imageLabel2
            this.imageLabel2.AutoSize = true;
            this.imageLabel2.Location = new System.Drawing.Point(108, 61);
            this.imageLabel2.Name = "imageLabel2";
            this.imageLabel2.Text = "Save Project";
            this.imageLabel2.Visible = false;
            // imageLabel1
            this.imageLabel1.AutoSize = true;
            this.imageLabel1.Location = new System.Drawing.Point(156, 61);
            this.imageLabel1.Name = "imageLabel1";
            this.imageLabel1.Text = "Import List";
            this.imageLabel1.Visible = false;
            // imageLabel4
            this.imageLabel4.AutoSize = true;
            this.imageLabel4.Location = new System.Drawing.Point(252, 61);
            this.imageLabel4.Name = "imageLabel4";
            this.imageLabel4.Text = "Print";
            this.imageLabel4.Visible = false;
            // imageLabel5
            this.imageLabel5.AutoSize = true;
            this.imageLabel5.Location = new System.Drawing.Point(300, 61);
            this.imageLabel5.Name = "imageLabel5";
            this.imageLabel5.Text = "Printer Settings";
            this.imageLabel5.Visible = false;
            // imageLabel6
            this.imageLabel6.AutoSize = true;
            this.imageLabel6.Location = new System.Drawing.Point(348, 61);
            this.imageLabel6.Name = "imageLabel6";
            this.imageLabel6.Text = "Help";
            this.imageLabel6.Visible = false;
            // imageLabel3
            this.imageLabel3.AutoSize = true;
            this.imageLabel3.Location = new System.Drawing.Point(396, 61);
            this.imageLabel3.Name = "imageLabel3";
            this.imageLabel3.Text = "About";
            this.imageLabel3.Visible = false;
            // imageLabel7
            this.imageLabel7.AutoSize = true;
            this.imageLabel7.Location = new System.Drawing.Point(444, 61);
            this.imageLabel7.Name = "imageLabel7";
            this.imageLabel7.Text = "Buy Now";
            this.imageLabel7.Visible = false;
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.Location = new System.Drawing.Point(12, 78);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(860, 526);
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // tabPage1
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.styleList);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.picturePanel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(852, 500);
            this.tabPage1.Text = "Barcode";
            this.tabPage1.UseVisualStyleBackColor = true;
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Text = "Barcode Style:";
            // styleList
            this.styleList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.styleList.Items.AddRange(new object[] {
            "UPC-A",
            "UPC-E",
            "EAN-13",
            "EAN-8",
            "GTIN-14",
            "EAN-128",
            "Standard 2 of 5",
            "Code 39",
            "Code 39 Extended",
            "Code 128",
            "Code 128-A",
            "Code 128-B",
            "Code 128-C",
            "Industrial 2 of 5",
            "ITF-14",
            "MSI Plessey",
            "Postnet",
            "Planet",
            "MSI",
            "Code 11",
            "Code 93",
            "Codabar",
            "Modified Plessey",
            "KIX",
            "JAN-13",
            "QR Code",
            "Intelligent Mail",
            "PDF417",
            "Swiss Post Parcel",
            "PZN",
            "Interleaved 2 of 5",
            "Code 32",
            "Pharmacode",
            "RM4SCC",
            "SSCC-18"});
            this.styleList.Location = new System.Drawing.Point(110, 10);
            this.styleList.Name = "styleList";
            this.styleList.Size = new System.Drawing.Size(200, 21);
            this.styleList.SelectedIndexChanged += new System.EventHandler(this.styleList_SelectedIndexChanged);
            // groupBox3
            this.groupBox3.Controls.Add(this.constantValues);
            this.groupBox3.Controls.Add(this.listValues);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.barcodeValueBox);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.captionTextBox);
            this.groupBox3.Controls.Add(this.barcodeFromList);
            this.groupBox3.Controls.Add(this.codeListLabel);
            this.groupBox3.Controls.Add(this.barListCountL);
            this.groupBox3.Controls.Add(this.captionFromList);
            this.groupBox3.Controls.Add(this.captionListLabel);
            this.groupBox3.Controls.Add(this.captionListCountL);
            this.groupBox3.Location = new System.Drawing.Point(10, 40);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(410, 190);
            this.groupBox3.Text = "Barcode Data";
            // constantValues
            this.constantValues.AutoSize = true;
            this.constantValues.Location = new System.Drawing.Point(10, 19);
            this.constantValues.Name = "constantValues";
            this.constantValues.Text = "Take Constant Values";
            this.constantValues.CheckedChanged += new System.EventHandler(this.constantValues_CheckedChanged);
            // listValues
            this.listValues.AutoSize = true;
            this.listValues.Location = new System.Drawing.Point(190, 19);
            this.listValues.Name = "listValues";
            this.listValues.Text = "Take Values from List";
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 48);
            this.label4.Name = "label4";
            this.label4.Text = "Barcode Value:";
            // barcodeValueBox
            this.barcodeValueBox.Location = new System.Drawing.Point(100, 45);
            this.barcodeValueBox.Name = "barcodeValueBox";
            this.barcodeValueBox.Size = new System.Drawing.Size(295, 20);
            this.barcodeValueBox.TextChanged += new System.EventHandler(this.barcodeValueBox_TextChanged);
            this.barcodeValueBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barcodeValueBox_KeyPress);
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 74);
            this.label5.Name = "label5";
            this.label5.Text = "Caption Text:";
            // captionTextBox
            this.captionTextBox.Location = new System.Drawing.Point(100, 71);
            this.captionTextBox.Multiline = true;
            this.captionTextBox.Name = "captionTextBox";
            this.captionTextBox.Size = new System.Drawing.Size(295, 50);
            this.captionTextBox.TextChanged += new System.EventHandler(this.captionTextBox_TextChanged);
            this.captionTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.captionTextBox_KeyPress);
            // barcodeFromList
            this.barcodeFromList.AutoSize = true;
            this.barcodeFromList.Location = new System.Drawing.Point(10, 132);
            this.barcodeFromList.Name = "barcodeFromList";
            this.barcodeFromList.Text = "Barcode from List";
            this.barcodeFromList.CheckedChanged += new System.EventHandler(this.barcodeFromList_CheckedChanged);
            // codeListLabel
            this.codeListLabel.AutoSize = true;
            this.codeListLabel.Location = new System.Drawing.Point(190, 133);
            this.codeListLabel.Name = "codeListLabel";
            this.codeListLabel.Text = "Barcode List:";
            // barListCountL
            this.barListCountL.AutoSize = true;
            this.barListCountL.Location = new System.Drawing.Point(290, 133);
            this.barListCountL.Name = "barListCountL";
            // captionFromList
            this.captionFromList.AutoSize = true;
            this.captionFromList.Location = new System.Drawing.Point(10, 158);
            this.captionFromList.Name = "captionFromList";
            this.captionFromList.Text = "Caption from List";
            this.captionFromList.CheckedChanged += new System.EventHandler(this.captionFromList_CheckedChanged);
            // captionListLabel
            this.captionListLabel.AutoSize = true;
            this.captionListLabel.Location = new System.Drawing.Point(190, 159);
            this.captionListLabel.Name = "captionListLabel";
            this.captionListLabel.Text = "Caption List:";
            // captionListCountL
            this.captionListCountL.AutoSize = true;
            this.captionListCountL.Location = new System.Drawing.Point(290, 159);
            this.captionListCountL.Name = "captionListCountL";
            // groupBox1
            this.groupBox1.Controls.Add(this.addChecksum);
            this.groupBox1.Controls.Add(this.showChecksum);
            this.groupBox1.Controls.Add(this.hideCaptionBox);
            this.groupBox1.Controls.Add(this.hideTextBox);
            this.groupBox1.Controls.Add(this.leftAllignBox);
            this.groupBox1.Controls.Add(this.centerAllignBox);
            this.groupBox1.Controls.Add(this.rightAllignBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.barHeight);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.barWidth);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.labelHeight);
            this.groupBox1.Location = new System.Drawing.Point(10, 236);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(410, 150);
            this.groupBox1.Text = "Barcode Options";
            // addChecksum
            this.addChecksum.AutoSize = true;
            this.addChecksum.Location = new System.Drawing.Point(10, 19);
            this.addChecksum.Name = "addChecksum";
            this.addChecksum.Text = "Add Checksum";
            this.addChecksum.CheckedChanged += new System.EventHandler(this.addChecksum_CheckedChanged);
            // showChecksum
            this.showChecksum.AutoSize = true;
            this.showChecksum.Location = new System.Drawing.Point(140, 19);
            this.showChecksum.Name = "showChecksum";
            this.showChecksum.Text = "Show Checksum";
            this.showChecksum.CheckedChanged += new System.EventHandler(this.showChecksum_CheckedChanged);
            // hideCaptionBox
            this.hideCaptionBox.AutoSize = true;
            this.hideCaptionBox.Location = new System.Drawing.Point(10, 44);
            this.hideCaptionBox.Name = "hideCaptionBox";
            this.hideCaptionBox.Text = "Hide Caption";
            this.hideCaptionBox.CheckedChanged += new System.EventHandler(this.hideCaptionBox_CheckedChanged);
            // hideTextBox
            this.hideTextBox.AutoSize = true;
            this.hideTextBox.Location = new System.Drawing.Point(140, 44);
            this.hideTextBox.Name = "hideTextBox";
            this.hideTextBox.Text = "Hide Text";
            this.hideTextBox.CheckedChanged += new System.EventHandler(this.hideTextBox_CheckedChanged);
            // leftAllignBox
            this.leftAllignBox.AutoSize = true;
            this.leftAllignBox.Location = new System.Drawing.Point(10, 69);
            this.leftAllignBox.Name = "leftAllignBox";
            this.leftAllignBox.Text = "Align Left";
            this.leftAllignBox.CheckedChanged += new System.EventHandler(this.leftAllignBox_CheckedChanged);
            // centerAllignBox
            this.centerAllignBox.AutoSize = true;
            this.centerAllignBox.Location = new System.Drawing.Point(140, 69);
            this.centerAllignBox.Name = "centerAllignBox";
            this.centerAllignBox.Text = "Align Center";
            this.centerAllignBox.CheckedChanged += new System.EventHandler(this.centerAllignBox_CheckedChanged);
            // rightAllignBox
            this.rightAllignBox.AutoSize = true;
            this.rightAllignBox.Location = new System.Drawing.Point(270, 69);
            this.rightAllignBox.Name = "rightAllignBox";
            this.rightAllignBox.Text = "Align Right";
            this.rightAllignBox.CheckedChanged += new System.EventHandler(this.rightAllignBox_CheckedChanged);
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 100);
            this.label2.Name = "label2";
            this.label2.Text = "Bar Height (inches):";
            // barHeight
            this.barHeight.DecimalPlaces = 2;
            this.barHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.barHeight.Location = new System.Drawing.Point(140, 98);
            this.barHeight.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.barHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.barHeight.Name = "barHeight";
            this.barHeight.Size = new System.Drawing.Size(60, 20);
            this.barHeight.Value = new decimal(new int[] {
            42,
            0,
            0,
            131072});
            this.barHeight.ValueChanged += new System.EventHandler(this.barHeight_ValueChanged);
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(225, 100);
            this.label3.Name = "label3";
            this.label3.Text = "Bar Width:";
            // barWidth
            this.barWidth.Location = new System.Drawing.Point(300, 98);
            this.barWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.barWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.barWidth.Name = "barWidth";
            this.barWidth.Size = new System.Drawing.Size(50, 20);
            this.barWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.barWidth.ValueChanged += new System.EventHandler(this.barWidth_ValueChanged);
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 125);
            this.label13.Name = "label13";
            this.label13.Text = "Total Height:";
            // labelHeight
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new System.Drawing.Point(140, 125);
            this.labelHeight.Name = "labelHeight";
            // groupBox2
            this.groupBox2.Controls.Add(this.messageBox);
            this.groupBox2.Location = new System.Drawing.Point(10, 392);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(410, 96);
            this.groupBox2.Text = "Message";
            // messageBox
            this.messageBox.Location = new System.Drawing.Point(10, 19);
            this.messageBox.Multiline = true;
            this.messageBox.Name = "messageBox";
            this.messageBox.ReadOnly = true;
            this.messageBox.Size = new System.Drawing.Size(390, 66);
            // picturePanel
            this.picturePanel.AutoScroll = true;
            this.picturePanel.BackColor = System.Drawing.Color.White;
            this.picturePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picturePanel.Controls.Add(this.pictureBox1);
            this.picturePanel.Location = new System.Drawing.Point(430, 10);
            this.picturePanel.Name = "picturePanel";
            this.picturePanel.Size = new System.Drawing.Size(412, 478);
            // pictureBox1
            this.pictureBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(159, 40);
            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyImageToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // copyImageToolStripMenuItem
            this.copyImageToolStripMenuItem.Name = "copyImageToolStripMenuItem";
            this.copyImageToolStripMenuItem.Text = "Copy Image";
            this.copyImageToolStripMenuItem.Click += new System.EventHandler(this.copyImageToolStripMenuItem_Click);
            // tabPage2
            this.tabPage2.Controls.Add(this.openBarListB);
            this.tabPage2.Controls.Add(this.barcodeList);
            this.tabPage2.Controls.Add(this.barListCountLabel);
            this.tabPage2.Controls.Add(this.clearBarcodeListB);
            this.tabPage2.Controls.Add(this.openCaptionListB);
            this.tabPage2.Controls.Add(this.captionList);
            this.tabPage2.Controls.Add(this.captionListCountLabel);
            this.tabPage2.Controls.Add(this.clearCaptionListB);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(852, 500);
            this.tabPage2.Text = "List";
            this.tabPage2.UseVisualStyleBackColor = true;
            // openBarListB
            this.openBarListB.Location = new System.Drawing.Point(10, 10);
            this.openBarListB.Name = "openBarListB";
            this.openBarListB.Size = new System.Drawing.Size(260, 25);
            this.openBarListB.Text = "Import Barcode List";
            this.openBarListB.Click += new System.EventHandler(this.button2_Click);
            // barcodeList
            this.barcodeList.Location = new System.Drawing.Point(10, 42);
            this.barcodeList.Name = "barcodeList";
            this.barcodeList.Size = new System.Drawing.Size(260, 381);
            // barListCountLabel
            this.barListCountLabel.AutoSize = true;
            this.barListCountLabel.Location = new System.Drawing.Point(10, 435);
            this.barListCountLabel.Name = "barListCountLabel";
            // clearBarcodeListB
            this.clearBarcodeListB.Location = new System.Drawing.Point(10, 458);
            this.clearBarcodeListB.Name = "clearBarcodeListB";
            this.clearBarcodeListB.Size = new System.Drawing.Size(260, 25);
            this.clearBarcodeListB.Text = "Clear Barcode List";
            this.clearBarcodeListB.Click += new System.EventHandler(this.clearBarcodeListB_Click);
            // openCaptionListB
            this.openCaptionListB.Location = new System.Drawing.Point(290, 10);
            this.openCaptionListB.Name = "openCaptionListB";
            this.openCaptionListB.Size = new System.Drawing.Size(260, 25);
            this.openCaptionListB.Text = "Import Caption List";
            this.openCaptionListB.Click += new System.EventHandler(this.openCaptionListB_Click);
            // captionList
            this.captionList.Location = new System.Drawing.Point(290, 42);
            this.captionList.Name = "captionList";
            this.captionList.Size = new System.Drawing.Size(260, 381);
            // captionListCountLabel
            this.captionListCountLabel.AutoSize = true;
            this.captionListCountLabel.Location = new System.Drawing.Point(290, 435);
            this.captionListCountLabel.Name = "captionListCountLabel";
            // clearCaptionListB
            this.clearCaptionListB.Location = new System.Drawing.Point(290, 458);
            this.clearCaptionListB.Name = "clearCaptionListB";
            this.clearCaptionListB.Size = new System.Drawing.Size(260, 25);
            this.clearCaptionListB.Text = "Clear Caption List";
            this.clearCaptionListB.Click += new System.EventHandler(this.clearCaptionListB_Click);
            // groupBox4
            this.groupBox4.Controls.Add(this.seqListRadio);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.seqPerfix);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.seqSuffix);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.seqFrom);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.seqTo);
            this.groupBox4.Controls.Add(this.randListRadio);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.randPerfix);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.randSuffix);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.randCount);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.randLength);
            this.groupBox4.Controls.Add(this.constListRadio);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.constValue);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.constCount);
            this.groupBox4.Controls.Add(this.barcodeListB);
            this.groupBox4.Controls.Add(this.captionListB);
            this.groupBox4.Location = new System.Drawing.Point(570, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(272, 484);
            this.groupBox4.Text = "Generate List";
            // seqListRadio
            this.seqListRadio.AutoSize = true;
            this.seqListRadio.Location = new System.Drawing.Point(10, 19);
            this.seqListRadio.Name = "seqListRadio";
            this.seqListRadio.Text = "Sequential List";
            this.seqListRadio.CheckedChanged += new System.EventHandler(this.seqListRadio_CheckedChanged);
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(30, 46);
            this.label16.Name = "label16";
            this.label16.Text = "Prefix:";
            // seqPerfix
            this.seqPerfix.Location = new System.Drawing.Point(100, 43);
            this.seqPerfix.Name = "seqPerfix";
            this.seqPerfix.Size = new System.Drawing.Size(155, 20);
            this.seqPerfix.TextChanged += new System.EventHandler(this.seqPerfix_TextChanged);
            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 72);
            this.label17.Name = "label17";
            this.label17.Text = "Suffix:";
            // seqSuffix
            this.seqSuffix.Location = new System.Drawing.Point(100, 69);
            this.seqSuffix.Name = "seqSuffix";
            this.seqSuffix.Size = new System.Drawing.Size(155, 20);
            this.seqSuffix.TextChanged += new System.EventHandler(this.seqSuffix_TextChanged);
            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(30, 98);
            this.label18.Name = "label18";
            this.label18.Text = "From:";
            // seqFrom
            this.seqFrom.Location = new System.Drawing.Point(100, 95);
            this.seqFrom.Name = "seqFrom";
            this.seqFrom.Size = new System.Drawing.Size(155, 20);
            this.seqFrom.TextChanged += new System.EventHandler(this.seqFrom_TextChanged);
            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(30, 124);
            this.label19.Name = "label19";
            this.label19.Text = "To:";
            // seqTo
            this.seqTo.Location = new System.Drawing.Point(100, 121);
            this.seqTo.Name = "seqTo";
            this.seqTo.Size = new System.Drawing.Size(155, 20);
            this.seqTo.TextChanged += new System.EventHandler(this.seqTo_TextChanged);
            // randListRadio
            this.randListRadio.AutoSize = true;
            this.randListRadio.Location = new System.Drawing.Point(10, 152);
            this.randListRadio.Name = "randListRadio";
            this.randListRadio.Text = "Random List";
            this.randListRadio.CheckedChanged += new System.EventHandler(this.randListRadio_CheckedChanged);
            // label24
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(30, 179);
            this.label24.Name = "label24";
            this.label24.Text = "Prefix:";
            // randPerfix
            this.randPerfix.Location = new System.Drawing.Point(100, 176);
            this.randPerfix.Name = "randPerfix";
            this.randPerfix.Size = new System.Drawing.Size(155, 20);
            this.randPerfix.TextChanged += new System.EventHandler(this.randPerfix_TextChanged);
            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(30, 205);
            this.label25.Name = "label25";
            this.label25.Text = "Suffix:";
            // randSuffix
            this.randSuffix.Location = new System.Drawing.Point(100, 202);
            this.randSuffix.Name = "randSuffix";
            this.randSuffix.Size = new System.Drawing.Size(155, 20);
            this.randSuffix.TextChanged += new System.EventHandler(this.randSuffix_TextChanged);
            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(30, 231);
            this.label26.Name = "label26";
            this.label26.Text = "Count:";
            // randCount
            this.randCount.Location = new System.Drawing.Point(100, 228);
            this.randCount.Name = "randCount";
            this.randCount.Size = new System.Drawing.Size(155, 20);
            this.randCount.TextChanged += new System.EventHandler(this.randCount_TextChanged);
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(30, 257);
            this.label27.Name = "label27";
            this.label27.Text = "Length:";
            // randLength
            this.randLength.Location = new System.Drawing.Point(100, 254);
            this.randLength.Name = "randLength";
            this.randLength.Size = new System.Drawing.Size(155, 20);
            this.randLength.TextChanged += new System.EventHandler(this.randLength_TextChanged);
            // constListRadio
            this.constListRadio.AutoSize = true;
            this.constListRadio.Location = new System.Drawing.Point(10, 285);
            this.constListRadio.Name = "constListRadio";
            this.constListRadio.Text = "Constant List";
            this.constListRadio.CheckedChanged += new System.EventHandler(this.constListRadio_CheckedChanged);
            // label33
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(30, 312);
            this.label33.Name = "label33";
            this.label33.Text = "Value:";
            // constValue
            this.constValue.Location = new System.Drawing.Point(100, 309);
            this.constValue.Name = "constValue";
            this.constValue.Size = new System.Drawing.Size(155, 20);
            // label32
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(30, 338);
            this.label32.Name = "label32";
            this.label32.Text = "Count:";
            // constCount
            this.constCount.Location = new System.Drawing.Point(100, 335);
            this.constCount.Name = "constCount";
            this.constCount.Size = new System.Drawing.Size(155, 20);
            this.constCount.TextChanged += new System.EventHandler(this.constCount_TextChanged);
            // barcodeListB
            this.barcodeListB.Location = new System.Drawing.Point(10, 380);
            this.barcodeListB.Name = "barcodeListB";
            this.barcodeListB.Size = new System.Drawing.Size(250, 28);
            this.barcodeListB.Text = "Generate Barcode List";
            this.barcodeListB.Click += new System.EventHandler(this.barcodeListB_Click);
            // captionListB
            this.captionListB.Location = new System.Drawing.Point(10, 418);
            this.captionListB.Name = "captionListB";
            this.captionListB.Size = new System.Drawing.Size(250, 28);
            this.captionListB.Text = "Generate Caption List";
            this.captionListB.Click += new System.EventHandler(this.captionListB_Click);
            // tabPage3
            this.tabPage3.Controls.Add(this.previewPanel);
            this.tabPage3.Controls.Add(this.barcodeStyleL);
            this.tabPage3.Controls.Add(this.pageCountLabel);
            this.tabPage3.Controls.Add(this.printbox1);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.printPreviewB);
            this.tabPage3.Controls.Add(this.printButton);
            this.tabPage3.Controls.Add(this.CopyImage);
            this.tabPage3.Controls.Add(this.progressBar1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(852, 500);
            this.tabPage3.Text = "Print";
            this.tabPage3.UseVisualStyleBackColor = true;
            // previewPanel
            this.previewPanel.AutoScroll = true;
            this.previewPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.previewPanel.Controls.Add(this.previewPictureBox);
            this.previewPanel.Location = new System.Drawing.Point(10, 10);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new System.Drawing.Size(420, 450);
            // previewPictureBox
            this.previewPictureBox.Location = new System.Drawing.Point(2, 2);
            this.previewPictureBox.Name = "previewPictureBox";
            this.previewPictureBox.Size = new System.Drawing.Size(100, 100);
            // barcodeStyleL
            this.barcodeStyleL.AutoSize = true;
            this.barcodeStyleL.Location = new System.Drawing.Point(10, 470);
            this.barcodeStyleL.Name = "barcodeStyleL";
            // pageCountLabel
            this.pageCountLabel.AutoSize = true;
            this.pageCountLabel.Location = new System.Drawing.Point(300, 470);
            this.pageCountLabel.Name = "pageCountLabel";
            // printbox1
            this.printbox1.Controls.Add(this.label9);
            this.printbox1.Controls.Add(this.rowBox);
            this.printbox1.Controls.Add(this.label8);
            this.printbox1.Controls.Add(this.columnBox);
            this.printbox1.Controls.Add(this.autoAllign);
            this.printbox1.Controls.Add(this.manualAllign);
            this.printbox1.Controls.Add(this.measurePanel);
            this.printbox1.Controls.Add(this.label31);
            this.printbox1.Controls.Add(this.labelProductNameL);
            this.printbox1.Controls.Add(this.selectLabelB);
            this.printbox1.Controls.Add(this.marginPictureBox);
            this.printbox1.Location = new System.Drawing.Point(440, 4);
            this.printbox1.Name = "printbox1";
            this.printbox1.Size = new System.Drawing.Size(402, 236);
            this.printbox1.Text = "Page Layout";
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 23);
            this.label9.Name = "label9";
            this.label9.Text = "Rows:";
            // rowBox
            this.rowBox.Location = new System.Drawing.Point(106, 21);
            this.rowBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rowBox.Name = "rowBox";
            this.rowBox.Size = new System.Drawing.Size(70, 20);
            this.rowBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rowBox.ValueChanged += new System.EventHandler(this.rowBox_ValueChanged);
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(198, 23);
            this.label8.Name = "label8";
            this.label8.Text = "Columns:";
            // columnBox
            this.columnBox.Location = new System.Drawing.Point(306, 21);
            this.columnBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.columnBox.Name = "columnBox";
            this.columnBox.Size = new System.Drawing.Size(70, 20);
            this.columnBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.columnBox.ValueChanged += new System.EventHandler(this.columnBox_ValueChanged);
            // autoAllign
            this.autoAllign.AutoSize = true;
            this.autoAllign.Location = new System.Drawing.Point(10, 48);
            this.autoAllign.Name = "autoAllign";
            this.autoAllign.Text = "Auto Align";
            this.autoAllign.CheckedChanged += new System.EventHandler(this.autoAllign_CheckedChanged);
            // manualAllign
            this.manualAllign.AutoSize = true;
            this.manualAllign.Location = new System.Drawing.Point(198, 48);
            this.manualAllign.Name = "manualAllign";
            this.manualAllign.Text = "Manual Align";
            this.manualAllign.CheckedChanged += new System.EventHandler(this.manualAllign_CheckedChanged);
            // measurePanel
            this.measurePanel.Controls.Add(this.label10);
            this.measurePanel.Controls.Add(this.topMar);
            this.measurePanel.Controls.Add(this.label11);
            this.measurePanel.Controls.Add(this.leftMar);
            this.measurePanel.Controls.Add(this.label14);
            this.measurePanel.Controls.Add(this.Lwidth);
            this.measurePanel.Controls.Add(this.label30);
            this.measurePanel.Controls.Add(this.Lheight);
            this.measurePanel.Controls.Add(this.label36);
            this.measurePanel.Controls.Add(this.hPit);
            this.measurePanel.Controls.Add(this.label37);
            this.measurePanel.Controls.Add(this.vPit);
            this.measurePanel.Location = new System.Drawing.Point(6, 72);
            this.measurePanel.Name = "measurePanel";
            this.measurePanel.Size = new System.Drawing.Size(390, 82);
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 6);
            this.label10.Name = "label10";
            this.label10.Text = "Top Margin (in):";
            // topMar
            this.topMar.DecimalPlaces = 3;
            this.topMar.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.topMar.Location = new System.Drawing.Point(100, 4);
            this.topMar.Name = "topMar";
            this.topMar.Size = new System.Drawing.Size(70, 20);
            this.topMar.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.topMar.ValueChanged += new System.EventHandler(this.topMar_ValueChanged);
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(192, 6);
            this.label11.Name = "label11";
            this.label11.Text = "Left Margin (in):";
            // leftMar
            this.leftMar.DecimalPlaces = 3;
            this.leftMar.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.leftMar.Location = new System.Drawing.Point(300, 4);
            this.leftMar.Name = "leftMar";
            this.leftMar.Size = new System.Drawing.Size(70, 20);
            this.leftMar.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.leftMar.ValueChanged += new System.EventHandler(this.leftMar_ValueChanged);
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 32);
            this.label14.Name = "label14";
            this.label14.Text = "Label Width (in):";
            // Lwidth
            this.Lwidth.DecimalPlaces = 3;
            this.Lwidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Lwidth.Location = new System.Drawing.Point(100, 30);
            this.Lwidth.Name = "Lwidth";
            this.Lwidth.Size = new System.Drawing.Size(70, 20);
            this.Lwidth.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.Lwidth.ValueChanged += new System.EventHandler(this.Lwidth_ValueChanged);
            // label30
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(192, 32);
            this.label30.Name = "label30";
            this.label30.Text = "Label Height (in):";
            // Lheight
            this.Lheight.DecimalPlaces = 3;
            this.Lheight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Lheight.Location = new System.Drawing.Point(300, 30);
            this.Lheight.Name = "Lheight";
            this.Lheight.Size = new System.Drawing.Size(70, 20);
            this.Lheight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Lheight.ValueChanged += new System.EventHandler(this.Lheight_ValueChanged);
            // label36
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(4, 58);
            this.label36.Name = "label36";
            this.label36.Text = "Horiz. Pitch (in):";
            // hPit
            this.hPit.DecimalPlaces = 3;
            this.hPit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.hPit.Location = new System.Drawing.Point(100, 56);
            this.hPit.Name = "hPit";
            this.hPit.Size = new System.Drawing.Size(70, 20);
            this.hPit.Value = new decimal(new int[] {
            21,
            0,
            0,
            65536});
            this.hPit.ValueChanged += new System.EventHandler(this.hPit_ValueChanged);
            // label37
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(192, 58);
            this.label37.Name = "label37";
            this.label37.Text = "Vert. Pitch (in):";
            // vPit
            this.vPit.DecimalPlaces = 3;
            this.vPit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.vPit.Location = new System.Drawing.Point(300, 56);
            this.vPit.Name = "vPit";
            this.vPit.Size = new System.Drawing.Size(70, 20);
            this.vPit.Value = new decimal(new int[] {
            11,
            0,
            0,
            65536});
            this.vPit.ValueChanged += new System.EventHandler(this.vPit_ValueChanged);
            // label31
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 168);
            this.label31.Name = "label31";
            this.label31.Text = "Label Product:";
            // labelProductNameL
            this.labelProductNameL.AutoSize = true;
            this.labelProductNameL.Location = new System.Drawing.Point(96, 168);
            this.labelProductNameL.Name = "labelProductNameL";
            this.labelProductNameL.Text = "Custom Label";
            // selectLabelB
            this.selectLabelB.Location = new System.Drawing.Point(10, 195);
            this.selectLabelB.Name = "selectLabelB";
            this.selectLabelB.Size = new System.Drawing.Size(120, 25);
            this.selectLabelB.Text = "Select Label";
            this.selectLabelB.Click += new System.EventHandler(this.selectLabelB_Click);
            // marginPictureBox
            this.marginPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.marginPictureBox.Location = new System.Drawing.Point(326, 160);
            this.marginPictureBox.Name = "marginPictureBox";
            this.marginPictureBox.Size = new System.Drawing.Size(64, 64);
            // groupBox5
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.printerNameL);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.paperNameL);
            this.groupBox5.Controls.Add(this.printerSettingB);
            this.groupBox5.Location = new System.Drawing.Point(440, 246);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(402, 104);
            this.groupBox5.Text = "Printer";
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 22);
            this.label12.Name = "label12";
            this.label12.Text = "Printer:";
            // printerNameL
            this.printerNameL.AutoSize = true;
            this.printerNameL.Location = new System.Drawing.Point(70, 22);
            this.printerNameL.Name = "printerNameL";
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 45);
            this.label7.Name = "label7";
            this.label7.Text = "Paper:";
            // paperNameL
            this.paperNameL.AutoSize = true;
            this.paperNameL.Location = new System.Drawing.Point(70, 45);
            this.paperNameL.Name = "paperNameL";
            // printerSettingB
            this.printerSettingB.Location = new System.Drawing.Point(10, 68);
            this.printerSettingB.Name = "printerSettingB";
            this.printerSettingB.Size = new System.Drawing.Size(120, 25);
            this.printerSettingB.Text = "Printer Settings";
            this.printerSettingB.Click += new System.EventHandler(this.printerSettingB_Click);
            // printPreviewB
            this.printPreviewB.Location = new System.Drawing.Point(440, 362);
            this.printPreviewB.Name = "printPreviewB";
            this.printPreviewB.Size = new System.Drawing.Size(125, 28);
            this.printPreviewB.Text = "Print Preview";
            this.printPreviewB.Click += new System.EventHandler(this.printPreviewB_Click);
            // printButton
            this.printButton.Location = new System.Drawing.Point(578, 362);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(125, 28);
            this.printButton.Text = "Print";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // CopyImage
            this.CopyImage.Location = new System.Drawing.Point(716, 362);
            this.CopyImage.Name = "CopyImage";
            this.CopyImage.Size = new System.Drawing.Size(126, 28);
            this.CopyImage.Text = "Copy Page Image";
            this.CopyImage.Click += new System.EventHandler(this.CopyImage_Click);
            // progressBar1
            this.progressBar1.Location = new System.Drawing.Point(440, 402);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(402, 20);
            this.progressBar1.Visible = false;
            // Form1
            this.ClientSize = new System.Drawing.Size(884, 616);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.newProjB);
            this.Controls.Add(this.openProjB);
            this.Controls.Add(this.saveprojB);
            this.Controls.Add(this.importListImage);
            this.Controls.Add(this.copyBarcodeImage);
            this.Controls.Add(this.printButtonImage);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.helpImage);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.buyNowImage);
            this.Controls.Add(this.imageLabelNew);
            this.Controls.Add(this.imageLableOpen);
            this.Controls.Add(this.imageLabel2);
            this.Controls.Add(this.imageLabel1);
            this.Controls.Add(this.imageLabel4);
            this.Controls.Add(this.imageLabel5);
            this.Controls.Add(this.imageLabel6);
            this.Controls.Add(this.imageLabel3);
            this.Controls.Add(this.imageLabel7);
            this.Controls.Add(this.tabControl1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Barcode Generator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barWidth)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.picturePanel.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.previewPanel.ResumeLayout(false);
            this.printbox1.ResumeLayout(false);
            this.printbox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rowBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnBox)).EndInit();
            this.measurePanel.ResumeLayout(false);
            this.measurePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topMar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftMar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lheight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hPit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vPit)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetDC")]
        private static extern System.IntPtr GetDC(System.IntPtr hwnd);

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barcodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox styleList;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown barWidth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown barHeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox hideCaptionBox;
        private System.Windows.Forms.RadioButton centerAllignBox;
        private System.Windows.Forms.RadioButton rightAllignBox;
        private System.Windows.Forms.RadioButton leftAllignBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox captionTextBox;
        private System.Windows.Forms.TextBox barcodeValueBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel picturePanel;
        private System.Windows.Forms.ToolStripMenuItem formatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeCaptionFontToolStripMenuItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox addChecksum;
        private System.Windows.Forms.CheckBox showChecksum;
        private System.Windows.Forms.TextBox messageBox;
        private System.Windows.Forms.CheckBox hideTextBox;
        private System.Windows.Forms.Panel previewPanel;
        private System.Windows.Forms.PictureBox previewPictureBox;
        private System.Windows.Forms.GroupBox printbox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown rowBox;
        private System.Windows.Forms.NumericUpDown columnBox;
        private System.Windows.Forms.Label vGapLabel;
        private System.Windows.Forms.Label hGapLabel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button printerSettingB;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label pageCountLabel;
        private System.Windows.Forms.Button openBarListB;
        private System.Windows.Forms.ListBox barcodeList;
        private System.Windows.Forms.Button openCaptionListB;
        private System.Windows.Forms.ListBox captionList;
        private System.Windows.Forms.TextBox randLength;
        private System.Windows.Forms.TextBox randCount;
        private System.Windows.Forms.TextBox randSuffix;
        private System.Windows.Forms.TextBox randPerfix;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.RadioButton randListRadio;
        private System.Windows.Forms.TextBox seqTo;
        private System.Windows.Forms.TextBox seqFrom;
        private System.Windows.Forms.TextBox seqSuffix;
        private System.Windows.Forms.TextBox seqPerfix;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.RadioButton seqListRadio;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.Button barcodeListB;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button captionListB;
        private System.Windows.Forms.Label captionListCountLabel;
        private System.Windows.Forms.Label barListCountLabel;
        private System.Windows.Forms.Label captionListCountL;
        private System.Windows.Forms.Label barListCountL;
        private System.Windows.Forms.Button clearCaptionListB;
        private System.Windows.Forms.Button clearBarcodeListB;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyImageToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem barcodeColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem buyNowToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripMenuItem barcodeTextColorToolStripMenuItem;
        private System.Windows.Forms.PictureBox importListImage;
        private System.Windows.Forms.Label imageLabel1;
        private System.Windows.Forms.Label imageLabel2;
        private System.Windows.Forms.PictureBox saveprojB;
        private System.Windows.Forms.Label imageLabel4;
        private System.Windows.Forms.PictureBox printButtonImage;
        private System.Windows.Forms.Label imageLabel6;
        private System.Windows.Forms.PictureBox helpImage;
        private System.Windows.Forms.Label imageLabel5;
        private System.Windows.Forms.PictureBox printerSettingImage;
        private System.Windows.Forms.Label imageLabel7;
        private System.Windows.Forms.PictureBox buyNowImage;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.CheckBox barcodeFromList;
        private System.Windows.Forms.CheckBox captionFromList;
        private System.Windows.Forms.Label captionListLabel;
        private System.Windows.Forms.Label codeListLabel;
        private System.Windows.Forms.RadioButton listValues;
        private System.Windows.Forms.RadioButton constantValues;
        private System.Windows.Forms.ToolStripMenuItem saveListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addPrefixToListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addSuffixToListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addPrefixToBarcodeListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addPrefixToCaptionListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addSuffixToBarcodeListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addSuffixToCaptionListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllListsToolStripMenuItem;
        private System.Windows.Forms.Label imageLabel3;
        private System.Windows.Forms.PictureBox copyBarcodeImage;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panell;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label barcodeStyleL;
        private System.Windows.Forms.Button printPreviewB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button CopyImage;
        private System.Windows.Forms.Label paperNameL;
        private System.Windows.Forms.Label printerNameL;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.NumericUpDown topMar;
        private System.Windows.Forms.NumericUpDown vPit;
        private System.Windows.Forms.NumericUpDown hPit;
        private System.Windows.Forms.NumericUpDown leftMar;
        private System.Windows.Forms.NumericUpDown Lheight;
        private System.Windows.Forms.NumericUpDown Lwidth;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox autoAllign;
        private System.Windows.Forms.Panel measurePanel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox marginPictureBox;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox manualAllign;
        private System.Windows.Forms.Label labelProductNameL;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button selectLabelB;
        private System.Windows.Forms.RadioButton constListRadio;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox constCount;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox constValue;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem captionColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barcodeTextFontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importBarcodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importBarcodeListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importCaptionListToolStripMenuItem;
        private System.Windows.Forms.PictureBox openProjB;
        private System.Windows.Forms.PictureBox newProjB;
        private System.Windows.Forms.Label imageLabelNew;
        private System.Windows.Forms.Label imageLableOpen;

        private System.Windows.Forms.Form parent;
        private int progress;
        private int actualHeight;
        private bool barcodeException;
        private bool creatingList;
        private bool autoValueChanging;
        private bool loadingProject;
        private bool projectLoaded;
        private System.Windows.Forms.SaveFileDialog sfdProj;
        private Lesnikowski.Barcode.BaseBarcode barcode;
        private System.Drawing.Image[] imageArray;
        private string[] styleListArray;
        private System.Windows.Forms.ToolTip tt;
        private bool listPrint;
        private bool changingPrinterSettings;
        private bool paperSizeChanged;
        private bool labelChanged;
        private System.Drawing.Printing.PrintDocument printDoc;
        private System.Drawing.Printing.PrinterSettings printerSettings;
        private bool firstLoad = true;
        private bool printOutOfPage;
        private float topMargin;
        private float leftMargin;
        private float horizontalGap;
        private float verticalGap;
        private float hPitch;
        private float vPitch;
        private float labelWidth;
        private float labelPrintHeight;
        private float imageWidth;
        private float imageHeight;
        private System.Drawing.Bitmap printImage;
        private System.Drawing.Image[] printImageArray;
        private System.Drawing.Image previewImage;
        private int pageHeight;
        private int pageWidth;
        private float screenDpiX;
        private float screenDpiY;
        private float printerDpiX;
        private float printerDpiY;
        private System.Drawing.Printing.PaperSize paperSize;
        private int pageCount;
        private int pageNumber;
        private int imageNum;
        public bool printingInProgress;
        public bool printpreview;
        public bool tooLarge;
        private int fittedPrintRows;
        private int fittedPrintCols;
        private float fittedHorizontalGap;
        private float fittedVerticalGap;
        private bool listChanged;
        private string seqPerfixText;
        private string seqSuffixText;
        private string seqFromText;
        private string seqToText;
        private string randPerfixText;
        private string randSuffixText;
        private string randCountText;
        private string constCountText;
        private string randLengthText;
	}
}
