// Stand-in for Excel's Range (see Excel.cs): a rectangle of a sheet's cells, 1-based.
using System;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        private enum CountBy { Cells, Rows, Columns }

        private readonly Worksheet sheet;
        private readonly CountBy countBy;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
            : this(sheet, row, column, lastRow, lastColumn, CountBy.Cells)
        {
        }

        private Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn, CountBy countBy)
        {
            this.sheet = sheet;
            this.countBy = countBy;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        public int Row { get; private set; }

        public int Column { get; private set; }

        internal int LastRow { get; private set; }

        internal int LastColumn { get; private set; }

        /// <summary>
        /// The cell at RowIndex, ColumnIndex counted from this range's top-left cell; setting it
        /// sets that cell's value.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = Row + Convert.ToInt32(RowIndex) - 1, column = Column + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, row, column, row, column);
            }
            set
            {
                ((Range)this[RowIndex, ColumnIndex]).Value2 = value;
            }
        }

        public Range Cells
        {
            get { return new Range(sheet, Row, Column, LastRow, LastColumn, CountBy.Cells); }
        }

        public Range Rows
        {
            get { return new Range(sheet, Row, Column, LastRow, LastColumn, CountBy.Rows); }
        }

        public Range Columns
        {
            get { return new Range(sheet, Row, Column, LastRow, LastColumn, CountBy.Columns); }
        }

        public int Count
        {
            get
            {
                int rows = LastRow - Row + 1, columns = LastColumn - Column + 1;
                return countBy == CountBy.Rows ? rows : countBy == CountBy.Columns ? columns : rows * columns;
            }
        }

        private bool IsWholeSheet
        {
            get { return Row == 1 && Column == 1 && LastRow == Worksheet.MaxRows && LastColumn == Worksheet.MaxColumns; }
        }

        /// <summary>
        /// One cell's value, or a 1-based object[,] for several; numbers as double, dates too.
        /// Setting an array fills the range from its top-left cell, any other value fills every cell.
        /// </summary>
        public object Value2
        {
            get { return Read(false); }
            set { Write(value); }
        }

        /// <summary>
        /// As Value2, but a date cell gives a DateTime.
        /// </summary>
        public object Value
        {
            get { return Read(true); }
            set { Write(value); }
        }

        /// <summary>
        /// There is only a setter here, while Excel's Range.NumberFormat can also be read.
        /// </summary>
        public object NumberFormat
        {
            set { Each(cell => cell.NumberFormat = (string)value); }
        }

        /// <summary>
        /// There is only a setter here, while Excel's Range.HorizontalAlignment can also be read.
        /// </summary>
        public object HorizontalAlignment
        {
            set { Each(cell => cell.HorizontalAlignment = (XlHAlign)Convert.ToInt32(value)); }
        }

        public RangeFont Font
        {
            get { return new RangeFont(this); }
        }

        internal double? FontSize
        {
            set
            {
                if (IsWholeSheet)
                {
                    sheet.DefaultFontSize = value;
                }
                else
                {
                    Each(cell => cell.FontSize = value);
                }
            }
        }

        private object Read(bool dates)
        {
            if (Row == LastRow && Column == LastColumn)
            {
                return CellValue(sheet.Cell(Row, Column, false), dates);
            }
            object[,] values = (object[,])Array.CreateInstance(typeof(object), new[] { LastRow - Row + 1, LastColumn - Column + 1 }, new[] { 1, 1 });
            for (int r = Row; r <= LastRow; r++)
            {
                for (int c = Column; c <= LastColumn; c++)
                {
                    values[r - Row + 1, c - Column + 1] = CellValue(sheet.Cell(r, c, false), dates);
                }
            }
            return values;
        }

        private static object CellValue(CellData cell, bool dates)
        {
            if (cell == null)
            {
                return null;
            }
            if (dates && cell.IsDate && cell.Value is double)
            {
                return DateTime.FromOADate((double)cell.Value);
            }
            return cell.Value;
        }

        private void Write(object value)
        {
            Array values = value as Array;
            // Only a two-dimensional array is spread over the cells here. A one-dimensional array
            // goes to Store as one value and is written to every cell, while Excel spreads its
            // items along each row of the range.
            if (values != null && values.Rank == 2)
            {
                int rowBase = values.GetLowerBound(0), columnBase = values.GetLowerBound(1);
                // Cells of the range beyond the array's size are left as they were, while Excel
                // fills them with #N/A.
                for (int r = 0; r < values.GetLength(0) && Row + r <= LastRow; r++)
                {
                    for (int c = 0; c < values.GetLength(1) && Column + c <= LastColumn; c++)
                    {
                        Store(sheet.Cell(Row + r, Column + c, true), values.GetValue(rowBase + r, columnBase + c));
                    }
                }
            }
            else
            {
                Each(cell => Store(cell, value));
            }
        }

        /// <summary>
        /// Stores a value as Excel does: numbers and dates as double, "" as a blank, and anything in
        /// a text-formatted ("@") cell as text.
        /// </summary>
        private static void Store(CellData cell, object value)
        {
            if (value == null || value as string == "")
            {
                cell.Value = null;
            }
            else if (cell.NumberFormat == "@")
            {
                cell.Value = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (value is DateTime)
            {
                cell.Value = ((DateTime)value).ToOADate();
                cell.IsDate = true;
                cell.NumberFormat = cell.NumberFormat ?? "yyyy-mm-dd";
            }
            else if (value is string || value is bool)
            {
                // A string is kept as text whatever it holds. Excel instead converts a string that
                // reads as a number or a date, as if it were typed, so that "007" becomes 7.
                cell.Value = value;
            }
            else
            {
                cell.Value = Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        private void Each(Action<CellData> action)
        {
            for (int r = Row; r <= LastRow; r++)
            {
                for (int c = Column; c <= LastColumn; c++)
                {
                    action(sheet.Cell(r, c, true));
                }
            }
        }
    }

    /// <summary>
    /// Range.Font (Excel's Font interface; named otherwise so that it does not clash with
    /// System.Drawing.Font beside this namespace).
    /// </summary>
    public class RangeFont
    {
        private readonly Range range;

        internal RangeFont(Range range)
        {
            this.range = range;
        }

        public object Size
        {
            set { range.FontSize = Convert.ToDouble(value); }
        }
    }
}
