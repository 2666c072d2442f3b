// Stand-in for Microsoft Excel and its COM interop assembly Microsoft.Office.Interop.Excel, which
// this machine lacks: only the members that DataManager's ExcelToData and DictionaryToExcel call,
// with Excel's conventions (1-based rows and columns, Value2 of several cells a 1-based object[,],
// numbers as double, text as string, a blank as null, dates as OLE Automation numbers). Workbooks
// are read and written through NPOI, .xls or .xlsx by the file's extension.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignLeft = -4131,
        xlHAlignRight = -4152
    }

    public enum XlWBATemplate
    {
        xlWBATWorksheet = -4167
    }

    /// <summary>
    /// An Excel instance: its open workbooks, and the cells of the active sheet.
    /// </summary>
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public bool Visible { get; set; }

        public Workbooks Workbooks { get; private set; }

        internal Workbook ActiveWorkbook { get; set; }

        /// <summary>
        /// The cells of the active workbook's active sheet.
        /// </summary>
        public Range Cells
        {
            get { return ((Worksheet)ActiveWorkbook.ActiveSheet).Cells; }
        }

        public void Quit()
        {
            Workbooks.Clear();
            ActiveWorkbook = null;
        }
    }

    public class Workbooks
    {
        private readonly Application application;
        private readonly List<Workbook> workbooks = new List<Workbook>();

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        /// <summary>
        /// Opens a .xls or .xlsx file; the other arguments of Excel's Open are taken and ignored.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null, object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            Workbook workbook = new Workbook();
            using (FileStream stream = File.OpenRead(Filename))
            {
                IWorkbook source = WorkbookFactory.Create(stream);
                for (int i = 0; i < source.NumberOfSheets; i++)
                {
                    workbook.Worksheets.Append(Worksheet.Read(source.GetSheetAt(i)));
                }
            }
            return Activate(workbook);
        }

        /// <summary>
        /// A new workbook of one empty sheet, "Sheet1".
        /// </summary>
        public Workbook Add(object Template = null)
        {
            Workbook workbook = new Workbook();
            workbook.Worksheets.Append(new Worksheet("Sheet1"));
            return Activate(workbook);
        }

        private Workbook Activate(Workbook workbook)
        {
            workbook.ActiveSheet = workbook.Worksheets[1];
            workbooks.Add(workbook);
            application.ActiveWorkbook = workbook;
            return workbook;
        }

        internal void Clear()
        {
            workbooks.Clear();
        }
    }

    public class Workbook
    {
        public Workbook()
        {
            Worksheets = new Sheets(this);
        }

        public Sheets Worksheets { get; private set; }

        public object ActiveSheet { get; set; }

        public bool Saved { get; set; }

        /// <summary>
        /// Writes the workbook to a .xls file, or a .xlsx file for any other extension.
        /// </summary>
        public void SaveCopyAs(object Filename)
        {
            string file = (string)Filename;
            IWorkbook target = Path.GetExtension(file).ToLowerInvariant() == ".xls" ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
            for (int i = 1; i <= Worksheets.Count; i++)
            {
                ((Worksheet)Worksheets[i]).Write(target, styles);
            }
            using (FileStream stream = File.Create(file))
            {
                target.Write(stream);
            }
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
        }
    }

    public class Sheets
    {
        private readonly Workbook workbook;
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public int Count
        {
            get { return sheets.Count; }
        }

        /// <summary>
        /// The sheet at a 1-based position.
        /// </summary>
        public object this[object Index]
        {
            get { return sheets[Convert.ToInt32(Index) - 1]; }
        }

        /// <summary>
        /// Adds Count new sheets before Before, or after After, or before the active sheet; the
        /// last one added becomes the active sheet.
        /// </summary>
        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            int position = After is Worksheet ? sheets.IndexOf((Worksheet)After) + 1
                : Before is Worksheet ? sheets.IndexOf((Worksheet)Before)
                : sheets.IndexOf((Worksheet)workbook.ActiveSheet);
            int count = Count is int ? (int)Count : 1;
            Worksheet sheet = null;
            for (int i = 0; i < count; i++)
            {
                sheet = new Worksheet(NewName());
                sheets.Insert(position + i, sheet);
            }
            workbook.ActiveSheet = sheet;
            return sheet;
        }

        internal void Append(Worksheet sheet)
        {
            sheets.Add(sheet);
        }

        private string NewName()
        {
            for (int n = sheets.Count + 1; ; n++)
            {
                if (!sheets.Exists(s => s.Name == "Sheet" + n))
                {
                    return "Sheet" + n;
                }
            }
        }
    }
}
