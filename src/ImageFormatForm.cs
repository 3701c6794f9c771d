/*
 * A format picker whose choice outlives each instance in a static index: the constructor
 * preselects the remembered format and OK writes the new one back, while Cancel leaves the index
 * unchanged.
 */
using System;
using System.Windows.Forms;

namespace BarcodeGenerator
{
    /// <summary>
    /// Picks the format for saving the list images. OK stores the choice in the static
    /// imageIndex, in the order of the switch in Form1.saveImageToolStripMenuItem_Click.
    /// </summary>
    public class ImageFormatForm : Form
    {
        public static int imageIndex = 0;

        private System.Windows.Forms.Label formatLabel;
        private System.Windows.Forms.ComboBox formatBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        public ImageFormatForm()
        {
            InitializeComponent();
            // This works only after InitializeComponent has added the nine items; an index outside
            // 0 to 8 would throw.
            formatBox.SelectedIndex = imageIndex;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            imageIndex = formatBox.SelectedIndex;
        }

        private void InitializeComponent()
        {
            this.formatLabel = new System.Windows.Forms.Label();
            this.formatBox = new System.Windows.Forms.ComboBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // formatLabel
            // 
            this.formatLabel.AutoSize = true;
            this.formatLabel.Location = new System.Drawing.Point(12, 15);
            this.formatLabel.Name = "formatLabel";
            this.formatLabel.Text = "Save list images as:";
            // 
            // formatBox
            // 
            this.formatBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatBox.Items.AddRange(new object[] {
            "BMP",
            "JPEG",
            "PNG",
            "GIF",
            "TIFF",
            "WMF",
            "EMF",
            "EXIF",
            "Icon"});
            this.formatBox.Location = new System.Drawing.Point(12, 38);
            this.formatBox.Name = "formatBox";
            this.formatBox.Size = new System.Drawing.Size(200, 21);
            this.formatBox.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(56, 75);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(137, 75);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            // 
            // ImageFormatForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(224, 110);
            this.Controls.Add(this.formatLabel);
            this.Controls.Add(this.formatBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageFormatForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Image Format";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
