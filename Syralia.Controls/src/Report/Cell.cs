namespace Syralia.Controls.Report
{
    /// <summary>
    /// A report cell: a data cell takes the next value of the generator's data, any other cell
    /// shows its Comment. Border holds the style codes (border, text style, horizontal and vertical
    /// alignment), one character each.
    /// </summary>
    public class Cell
    {
        bool isData;
        float height;
        int rowSpan = 1;
        int colSpan = 1;
        string border;
        float fontSize;
        string comment;
        public bool IsData
        {
            get { return isData; }
            set { isData = value; }
        }
        public float Height
        {
            get { return height; }
            set { height = value; }
        }
        public int RowSpan
        {
            get { return rowSpan; }
            set { rowSpan = value; }
        }
        public int ColSpan
        {
            get { return colSpan; }
            set { colSpan = value; }
        }
        public string Border
        {
            get { return border; }
            set { border = value; }
        }
        public float FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }
        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }
    }
}
