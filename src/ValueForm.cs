/*
 * A single-field prompt: the constructor shows the prompt as both label and title and clears ok,
 * and OK copies the box's text into value. Because both fields are static, value keeps the last
 * accepted answer after a later Cancel, so callers must check ok first.
 */
using System;
using System.Windows.Forms;

namespace BarcodeGenerator
{
    /// <summary>
    /// Asks for one text value. The answer is left in the static ok and value fields.
    /// </summary>
    public class ValueForm : Form
    {
        public static bool ok = false;
        public static string value = "";

        private System.Windows.Forms.Label promptLabel;
        private System.Windows.Forms.TextBox valueBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        public ValueForm(string prompt)
        {
            InitializeComponent();
            promptLabel.Text = prompt;
            Text = prompt;
            ok = false;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            value = valueBox.Text;
            ok = true;
        }

        private void InitializeComponent()
        {
            this.promptLabel = new System.Windows.Forms.Label();
            this.valueBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // promptLabel
            // 
            this.promptLabel.AutoSize = true;
            this.promptLabel.Location = new System.Drawing.Point(12, 15);
            this.promptLabel.Name = "promptLabel";
            // 
            // valueBox
            // 
            this.valueBox.Location = new System.Drawing.Point(12, 38);
            this.valueBox.Name = "valueBox";
            this.valueBox.Size = new System.Drawing.Size(260, 20);
            this.valueBox.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(116, 72);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(197, 72);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            // 
            // ValueForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(284, 107);
            this.Controls.Add(this.promptLabel);
            this.Controls.Add(this.valueBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValueForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
