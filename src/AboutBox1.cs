/*
 * A fixed-size about dialog that shows the product name and fills three labels from Form1's static
 * version, company and website strings; OK acts as both accept and cancel button, so Enter or
 * Escape closes it.
 */
using System.Windows.Forms;

namespace BarcodeGenerator
{
    /// <summary>
    /// Shows the program name, version, company and website.
    /// </summary>
    public class AboutBox1 : Form
    {
        private System.Windows.Forms.Label productLabel;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Label companyLabel;
        private System.Windows.Forms.Label websiteLabel;
        private System.Windows.Forms.Button okButton;

        public AboutBox1()
        {
            // The labels exist only after InitializeComponent, so the text assignments below must
            // follow it.
            InitializeComponent();
            versionLabel.Text = Form1.softwareVersion;
            companyLabel.Text = Form1.companyName;
            websiteLabel.Text = Form1.websiteURL;
        }

        private void InitializeComponent()
        {
            this.productLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.companyLabel = new System.Windows.Forms.Label();
            this.websiteLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // productLabel
            // 
            this.productLabel.AutoSize = true;
            this.productLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.productLabel.Location = new System.Drawing.Point(20, 15);
            this.productLabel.Name = "productLabel";
            this.productLabel.Text = "Barcode Generator";
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new System.Drawing.Point(20, 50);
            this.versionLabel.Name = "versionLabel";
            // 
            // companyLabel
            // 
            this.companyLabel.AutoSize = true;
            this.companyLabel.Location = new System.Drawing.Point(20, 75);
            this.companyLabel.Name = "companyLabel";
            // 
            // websiteLabel
            // 
            this.websiteLabel.AutoSize = true;
            this.websiteLabel.Location = new System.Drawing.Point(20, 100);
            this.websiteLabel.Name = "websiteLabel";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(197, 135);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(284, 170);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.companyLabel);
            this.Controls.Add(this.websiteLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About Barcode Generator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
