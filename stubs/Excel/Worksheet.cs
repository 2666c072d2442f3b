// Stand-in for Excel's worksheets and ranges (see Excel.cs): a sheet keeps its cells in memory
// and reads or writes them through NPOI.
using System;
using System.Collections.Generic;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    internal class CellData
    {
        public object Value;
        public string NumberFormat;
        public XlHAlign? HorizontalAlignment;
        public double? FontSize;
        public bool IsDate;
    }

    public class Worksheet
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;

        internal readonly SortedDictionary<long, CellData> cells = new SortedDictionary<long, CellData>();
        internal double? DefaultFontSize;

        internal Worksheet(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Any string is accepted here, even one longer than 31 characters or already used by
        /// another sheet, unlike Excel, which rejects such a sheet name with an error.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Every cell of the sheet.
        /// </summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns); }
        }

        /// <summary>
        /// The smallest rectangle that holds every cell with a value or a format; A1 on an empty
        /// sheet.
        /// </summary>
        public Range UsedRange
        {
            get
            {
                if (cells.Count == 0)
                {
                    return new Range(this, 1, 1, 1, 1);
                }
                int top = MaxRows, left = MaxColumns, bottom = 1, right = 1;
                foreach (long key in cells.Keys)
                {
                    int row = (int)(key / MaxColumns) + 1, column = (int)(key % MaxColumns) + 1;
                    top = Math.Min(top, row);
                    bottom = Math.Max(bottom, row);
                    left = Math.Min(left, column);
                    right = Math.Max(right, column);
                }
                return new Range(this, top, left, bottom, right);
            }
        }

        /// <summary>
        /// Range[Cell1, Cell2]: the rectangle between two cells.
        /// </summary>
        public WorksheetRange Range
        {
            get { return new WorksheetRange(this); }
        }

        internal CellData Cell(int row, int column, bool create)
        {
            long key = (long)(row - 1) * MaxColumns + (column - 1);
            CellData cell;
            if (!cells.TryGetValue(key, out cell) && create)
            {
                cell = new CellData();
                cells.Add(key, cell);
            }
            return cell;
        }

        internal static Worksheet Read(ISheet source)
        {
            Worksheet sheet = new Worksheet(source.SheetName);
            foreach (IRow row in source)
            {
                foreach (ICell cell in row)
                {
                    CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                    object value = null;
                    if (type == CellType.Numeric)
                    {
                        value = cell.NumericCellValue;
                    }
                    else if (type == CellType.String && cell.StringCellValue != "")
                    {
                        value = cell.StringCellValue;
                    }
                    else if (type == CellType.Boolean)
                    {
                        value = cell.BooleanCellValue;
                    }
                    CellData data = sheet.Cell(cell.RowIndex + 1, cell.ColumnIndex + 1, true);
                    data.Value = value;
                    data.IsDate = type == CellType.Numeric && DateUtil.IsCellDateFormatted(cell);
                    if (cell.CellStyle != null && cell.CellStyle.GetDataFormatString() != "General")
                    {
                        data.NumberFormat = cell.CellStyle.GetDataFormatString();
                    }
                }
            }
            return sheet;
        }

        internal void Write(IWorkbook target, Dictionary<string, ICellStyle> styles)
        {
            ISheet sheet = target.CreateSheet(Name);
            foreach (KeyValuePair<long, CellData> item in cells)
            {
                int rowIndex = (int)(item.Key / MaxColumns), columnIndex = (int)(item.Key % MaxColumns);
                IRow row = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
                ICell cell = row.CreateCell(columnIndex);
                CellData data = item.Value;
                if (data.Value is double)
                {
                    cell.SetCellValue((double)data.Value);
                }
                else if (data.Value is bool)
                {
                    cell.SetCellValue((bool)data.Value);
                }
                else if (data.Value != null)
                {
                    cell.SetCellValue((string)data.Value);
                }
                double? fontSize = data.FontSize ?? DefaultFontSize;
                if (data.NumberFormat != null || data.HorizontalAlignment != null || fontSize != null)
                {
                    cell.CellStyle = Style(target, styles, data.NumberFormat, data.HorizontalAlignment, fontSize);
                }
            }
        }

        private static ICellStyle Style(IWorkbook target, Dictionary<string, ICellStyle> styles, string format, XlHAlign? alignment, double? fontSize)
        {
            string key = format + "|" + alignment + "|" + fontSize;
            ICellStyle style;
            if (!styles.TryGetValue(key, out style))
            {
                style = target.CreateCellStyle();
                if (format != null)
                {
                    style.DataFormat = target.CreateDataFormat().GetFormat(format);
                }
                if (alignment == XlHAlign.xlHAlignLeft)
                {
                    style.Alignment = HorizontalAlignment.Left;
                }
                else if (alignment == XlHAlign.xlHAlignCenter)
                {
                    style.Alignment = HorizontalAlignment.Center;
                }
                else if (alignment == XlHAlign.xlHAlignRight)
                {
                    style.Alignment = HorizontalAlignment.Right;
                }
                if (fontSize != null)
                {
                    IFont font = target.CreateFont();
                    font.FontHeightInPoints = fontSize.Value;
                    style.SetFont(font);
                }
                styles.Add(key, style);
            }
            return style;
        }
    }

    public class WorksheetRange
    {
        private readonly Worksheet sheet;

        internal WorksheetRange(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// Both arguments must be Range objects in this stub, so an address string such as "A1:B2"
        /// fails the cast; Excel's Range["A1:B2"] accepts an address string.
        /// </summary>
        public Range this[object Cell1, object Cell2 = null]
        {
            get
            {
                Range first = (Range)Cell1, last = (Range)(Cell2 ?? Cell1);
                return new Range(sheet, Math.Min(first.Row, last.Row), Math.Min(first.Column, last.Column), Math.Max(first.LastRow, last.LastRow), Math.Max(first.LastColumn, last.LastColumn));
            }
        }
    }
}
