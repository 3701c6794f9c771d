/*
 * A two-option dialog whose caller reads its public fields after it closes: OK copies the radio
 * choice and marks the import as wanted, while Cancel or closing keeps the defaults, with
 * barcodeList true.
 */
using System;
using System.Windows.Forms;

namespace BarcodeGenerator
{
    /// <summary>
    /// Asks whether a barcode list or a caption list is being imported. openList stays false
    /// unless OK is pressed.
    /// </summary>
    public class ImportList : Form
    {
        public bool openList = false;
        public bool barcodeList = true;

        private System.Windows.Forms.RadioButton barcodeListBox;
        private System.Windows.Forms.RadioButton captionListBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        public ImportList()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Both radio buttons sit in the same container, so checking one unchecks the other,
            // and barcodeListBox.Checked alone tells which list was chosen.
            barcodeList = barcodeListBox.Checked;
            openList = true;
        }

        private void InitializeComponent()
        {
            this.barcodeListBox = new System.Windows.Forms.RadioButton();
            this.captionListBox = new System.Windows.Forms.RadioButton();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // barcodeListBox
            // 
            this.barcodeListBox.AutoSize = true;
            this.barcodeListBox.Checked = true;
            this.barcodeListBox.Location = new System.Drawing.Point(20, 15);
            this.barcodeListBox.Name = "barcodeListBox";
            this.barcodeListBox.TabIndex = 0;
            this.barcodeListBox.TabStop = true;
            this.barcodeListBox.Text = "Import Barcode List";
            // 
            // captionListBox
            // 
            this.captionListBox.AutoSize = true;
            this.captionListBox.Location = new System.Drawing.Point(20, 40);
            this.captionListBox.Name = "captionListBox";
            this.captionListBox.TabIndex = 1;
            this.captionListBox.Text = "Import Caption List";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(56, 75);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(137, 75);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            // 
            // ImportList
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(224, 110);
            this.Controls.Add(this.barcodeListBox);
            this.Controls.Add(this.captionListBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import List";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
