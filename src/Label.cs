/*
 * A plain holder for one label-sheet row: the constructor copies its thirteen strings into public
 * fields in parameter order, with no parsing or checks.
 */
namespace BarcodeGenerator
{
    /// <summary>
    /// One row of the labels table. Sizes are inches as text, e.g. "8.5".
    /// </summary>
    public class Label
    {
        /// <summary>
        /// Text even for the numeric key, because readLabels builds every field by concatenating
        /// the column value onto an empty string.
        /// </summary>
        public string id;
        public string labelName;
        /// <summary>
        /// Margins, pitches and label sizes are parsed with decimal.Parse when a product is chosen,
        /// so each must be a number in the current culture's format.
        /// </summary>
        public string tMargin;
        public string lMargin;
        public string vPitch;
        public string hPitch;
        public string lHeight;
        public string lWidth;
        /// <summary>
        /// Counts as text; LabelProductForm parses them with int.Parse, so they must be whole
        /// numbers.
        /// </summary>
        public string column;
        public string row;
        public string pageName;
        /// <summary>
        /// Multiplied by 100 and truncated when a product is chosen, so "8.5" becomes 850.
        /// </summary>
        public string pageWidth;
        public string pageHeight;

        public Label(string id, string labelName, string tMargin, string lMargin, string vPitch, string hPitch, string lHeight, string lWidth, string column, string row, string pageName, string pageWidth, string pageHeight)
        {
            this.id = id;
            this.labelName = labelName;
            this.tMargin = tMargin;
            this.lMargin = lMargin;
            this.vPitch = vPitch;
            this.hPitch = hPitch;
            this.lHeight = lHeight;
            this.lWidth = lWidth;
            this.column = column;
            this.row = row;
            this.pageName = pageName;
            this.pageWidth = pageWidth;
            this.pageHeight = pageHeight;
        }
    }
}
