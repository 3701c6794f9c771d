/*
 * A product picker that reads Prog.labels each time it is shown, lists every entry with its sheet
 * and size, and keeps the Label object in the row's Tag. OK parses the selected row into the
 * static fields, which callers read after the dialog closes. The statics persist across instances;
 * the constructor resets only labelChanged.
 */
using System;
using System.Windows.Forms;

namespace BarcodeGenerator
{
    /// <summary>
    /// Lists the stock label products Prog.getLabels read. OK with a row selected sets the
    /// statics and labelChanged; Cancel leaves labelChanged false.
    /// </summary>
    public class LabelProductForm : Form
    {
        /// <summary>
        /// Reset by every constructor, so after ShowDialog it tells whether this showing replaced
        /// the statics.
        /// </summary>
        public static bool labelChanged;
        public static string labelName;
        public static string pageName;
        // Hundredths of an inch, as PaperSize takes them.
        public static int pageWidth;
        public static int pageHeight;
        // Inches.
        public static decimal tMargin;
        public static decimal lMargin;
        public static decimal lWidth;
        public static decimal lHeight;
        public static decimal hPitch;
        public static decimal vPitch;
        public static int column;
        public static int row;

        private System.Windows.Forms.ListView productList;
        private System.Windows.Forms.ColumnHeader nameColumn;
        private System.Windows.Forms.ColumnHeader sheetColumn;
        private System.Windows.Forms.ColumnHeader sizeColumn;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        public LabelProductForm()
        {
            InitializeComponent();
            labelChanged = false;
        }

        private void InitializeComponent()
        {
            this.productList = new System.Windows.Forms.ListView();
            this.nameColumn = new System.Windows.Forms.ColumnHeader();
            this.sheetColumn = new System.Windows.Forms.ColumnHeader();
            this.sizeColumn = new System.Windows.Forms.ColumnHeader();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // productList
            //
            this.productList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.nameColumn, this.sheetColumn, this.sizeColumn });
            this.productList.FullRowSelect = true;
            this.productList.HideSelection = false;
            this.productList.Location = new System.Drawing.Point(12, 12);
            this.productList.MultiSelect = false;
            this.productList.Name = "productList";
            this.productList.Size = new System.Drawing.Size(410, 200);
            this.productList.TabIndex = 0;
            this.productList.View = System.Windows.Forms.View.Details;
            //
            // nameColumn
            //
            this.nameColumn.Text = "Product";
            this.nameColumn.Width = 130;
            //
            // sheetColumn
            //
            this.sheetColumn.Text = "Sheet";
            this.sheetColumn.Width = 140;
            //
            // sizeColumn
            //
            this.sizeColumn.Text = "Label size";
            this.sizeColumn.Width = 130;
            //
            // okButton
            //
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(266, 222);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            //
            // cancelButton
            //
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(347, 222);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            //
            // LabelProductForm
            //
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(434, 257);
            this.Controls.Add(this.productList);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LabelProductForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Label Product";
            this.Load += new System.EventHandler(this.LabelProductForm_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The list is filled when the form is shown, since Form1 constructs one before
        /// Prog.getLabels has run.
        /// </summary>
        private void LabelProductForm_Load(object sender, EventArgs e)
        {
            foreach (Label label in Prog.labels)
            {
                // Three cells: the name, then the page name with columns x rows, then width x
                // height in inches, such as "4 x 2 in".
                ListViewItem item = new ListViewItem(new string[] { label.labelName, label.pageName + ", " + label.column + " x " + label.row, label.lWidth + " x " + label.lHeight + " in" });
                item.Tag = label;
                productList.Items.Add(item);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // With no row selected, OK still closes the dialog through its DialogResult, but the
            // statics stay as they were and labelChanged stays false.
            if (productList.SelectedItems.Count == 0)
            {
                return;
            }
            Label label = (Label)productList.SelectedItems[0].Tag;
            labelName = label.labelName;
            pageName = label.pageName;
            // Inches to hundredths, truncated: "8.5" gives 850 and "11.69" gives 1169.
            pageWidth = (int)(100 * decimal.Parse(label.pageWidth));
            pageHeight = (int)(100 * decimal.Parse(label.pageHeight));
            // Each Parse throws on text that is not a number in the current culture, which leaves
            // the fields set above already changed while labelChanged stays false.
            tMargin = decimal.Parse(label.tMargin);
            lMargin = decimal.Parse(label.lMargin);
            lWidth = decimal.Parse(label.lWidth);
            lHeight = decimal.Parse(label.lHeight);
            hPitch = decimal.Parse(label.hPitch);
            vPitch = decimal.Parse(label.vPitch);
            column = int.Parse(label.column);
            row = int.Parse(label.row);
            // Set last, so it becomes true only once every field above has parsed.
            labelChanged = true;
        }
    }
}
