/*
 * Turns a report layout and a flat array of strings into a PDF held in memory, laid out as one
 * iText table. Generate picks the page size and margins from the layout, attaches a page event for
 * the running header and footer, then adds cells row by row for the header section, for each
 * repetition of the center section, and for the footer section. Every cell marked as data takes
 * the next string from Data through GetData, so the array must list header values first, then the
 * values of each repeated record, then footer values. SetCellContent turns each cell's
 * four-character style code into borders, font style and alignment. After the table is added, the
 * Closing event fires while the document is still open, and then the document is closed.
 */
using System;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;

namespace Syralia.Controls.Pdf
{
    /// <summary>
    /// Pdf生成器
    /// </summary>
    /// <example>
    /// <code>
    /// PdfGenerator p = new PdfGenerator();
    /// p.ReportInfo = reportInfo;
    /// p.Data = data;
    /// p.AutoCellHeight = false;
    /// p.CellHeightScale = expResult.Height;
    /// p.Color = System.Drawing.Color.FromArgb(235,239,250);
    /// p.CellsFitPage = false;
    /// MemoryStream ms = p.Generate();
    /// return ms.ToArray();
    /// </code>
    /// </example>
    public class PdfGenerator
    {
        /// <summary>
        /// 报表信息
        /// </summary>
        private Syralia.Controls.Report.Report _reportInfo;

        /// <summary>
        /// 报表信息
        /// </summary>
        public Syralia.Controls.Report.Report ReportInfo
        {
            get
            {
                return this._reportInfo;
            }
            set
            {
                this._reportInfo = value;
            }
        }

        /// <summary>
        /// 数据
        /// </summary>
        private string[] _data;

        /// <summary>
        /// 数据
        /// </summary>
        public string[] Data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }

        /// <summary>
        /// Position of the next value GetData returns. Each Generate starts it at 0.
        /// </summary>
        private int _dataIndex = 0;

        /// <summary>
        /// 文档
        /// </summary>
        private Document document;

        /// <summary>
        /// 使用自动行高
        /// </summary>
        private bool autoCellHeight = false;

        /// <summary>
        /// 使用自动行高
        /// </summary>
        public bool AutoCellHeight
        {
            get
            {
                return this.autoCellHeight;
            }
            set
            {
                this.autoCellHeight = value;
            }
        }

        /// <summary>
        /// 行高缩放
        /// </summary>
        private float cellHeightScale = 0;

        /// <summary>
        /// 行高缩放
        /// </summary>
        public float CellHeightScale
        {
            get
            {
                return this.cellHeightScale;
            }
            set
            {
                this.cellHeightScale = value;
            }
        }

        /// <summary>
        /// 颜色
        /// </summary>
        private System.Drawing.Color color = System.Drawing.Color.White;

        /// <summary>
        /// 颜色
        /// </summary>
        public System.Drawing.Color Color
        {
            get
            {
                return this.color;
            }
            set
            {
                this.color = value;
            }
        }

        /// <summary>
        /// 是否需要分页
        /// </summary>
        private bool cellsFitPage = true;

        /// <summary>
        /// 是否需要分页
        /// </summary>
        public bool CellsFitPage
        {
            get
            {
                return this.cellsFitPage;
            }
            set
            {
                this.cellsFitPage = value;
            }
        }

        /// <summary>
        /// 页面尺寸(毫米)与PDF尺寸(大约)的比例
        /// </summary>
        private static float modulus = 2.83f;

        /// <summary>
        /// 页面尺寸(毫米)与PDF尺寸(大约)的比例
        /// </summary>
        public static float Modulus
        {
            get
            {
                return modulus;
            }
        }

        /// <summary>
        /// 中文字体
        /// </summary>
        private static BaseFont theFont = BaseFont.CreateFont(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "STZHONGS.TTF"), BaseFont.IDENTITY_H, true);

        /// <summary>
        /// 中文字体
        /// </summary>
        public static BaseFont TheFont
        {
            // The font is loaded once for the whole type, from the system's fonts folder. For
            // example, C:\Windows\Fonts\STZHONGS.TTF on Windows, ~/.fonts/STZHONGS.TTF under Mono. It
            // is embedded with Identity-H encoding so Chinese text renders in the PDF. If
            // CreateFont fails, the error surfaces as a TypeInitializationException when the type
            // is first used.
            get
            {
                return theFont;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PdfGenerator()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reportInfo">报表信息</param>
        /// <param name="data">数据</param>
        public PdfGenerator(Syralia.Controls.Report.Report reportInfo, string[] data)
        {
            // Generate reads ReportInfo without checking it, and it reads Data whenever a Center
            // section exists or a cell is marked as data. With the parameterless constructor, both
            // properties must be set before Generate is called, or a NullReferenceException
            // follows.
            this._reportInfo = reportInfo;
            this._data = data;
        }

        /// <summary>
        /// 生成
        /// </summary>
        /// <returns>数据流</returns>
        /// <remarks>
        /// 1.左，右，上，下边距是毫米
        /// 2.A4纸张的尺寸是72*65单位，1英寸=25.4毫米
        /// </remarks>
        public MemoryStream Generate()
        {
            //输出流
            MemoryStream outputStream = new MemoryStream();
            // Reset so that every call reads Data from the first value again, which lets one
            // generator instance produce the same report more than once.
            this._dataIndex = 0;

            //使用A4纸纵向定义文档
            switch (this._reportInfo.Page.Paper)
            {
                // Margins in the layout are in millimetres and are scaled by Modulus into PDF
                // points. A 20 mm margin becomes 20 * 2.83 = 56.6 points, close to the exact 72 /
                // 25.4 ≈ 2.835 points per millimetre.
                case "A4":
                    // When Orientation is true, the page size is used as defined. When it is
                    // false, Rotate() swaps width and height, which gives a landscape page.
                    if (this._reportInfo.Page.Orientation)
                    {
                        document = new Document(PageSize.A4, this._reportInfo.Page.Left * Modulus, this._reportInfo.Page.Right * Modulus, this._reportInfo.Page.Top * Modulus, this._reportInfo.Page.Bottom * Modulus);
                    }
                    else
                    {
                        document = new Document(PageSize.A4.Rotate(), this._reportInfo.Page.Left * Modulus, this._reportInfo.Page.Right * Modulus, this._reportInfo.Page.Top * Modulus, this._reportInfo.Page.Bottom * Modulus);
                    }
                    break;

                case "A5":
                    if (this._reportInfo.Page.Orientation)
                    {
                        document = new Document(PageSize.A5, this._reportInfo.Page.Left * Modulus, this._reportInfo.Page.Right * Modulus, this._reportInfo.Page.Top * Modulus, this._reportInfo.Page.Bottom * Modulus);
                    }
                    else
                    {
                        document = new Document(PageSize.A5.Rotate(), this._reportInfo.Page.Left * Modulus, this._reportInfo.Page.Right * Modulus, this._reportInfo.Page.Top * Modulus, this._reportInfo.Page.Bottom * Modulus);
                    }
                    break;

                case "B5":
                    if (this._reportInfo.Page.Orientation)
                    {
                        document = new Document(PageSize.B5, this._reportInfo.Page.Left * Modulus, this._reportInfo.Page.Right * Modulus, this._reportInfo.Page.Top * Modulus, this._reportInfo.Page.Bottom * Modulus);
                    }
                    else
                    {
                        document = new Document(PageSize.B5.Rotate(), this._reportInfo.Page.Left * Modulus, this._reportInfo.Page.Right * Modulus, this._reportInfo.Page.Top * Modulus, this._reportInfo.Page.Bottom * Modulus);
                    }
                    break;

                default:
                    // An unknown paper name throws here, before any writer is created or anything
                    // is written to outputStream. In that case the document field still holds
                    // whatever an earlier call left in it.
                    throw new Exception("纸张类型["+this._reportInfo.Page.Paper+"]尚未定义！");
            }

            // Any failure after this point closes the document before the exception goes back to
            // the caller, so the writer and document never stay open.
            try
            {
                //在该输出流即时写出PDF
                PdfWriter writer = PdfWriter.GetInstance(document, outputStream);

                //添加一个页面事件，用于输出自定义的页眉和页脚
                PdfPageEvent pageEvent = new PdfPageEvent();
                // The page event is given the layout's header and footer text, positions and font
                // sizes. It uses them to draw on each page it handles.
                pageEvent.HeaderLeft = this._reportInfo.Page.HeaderLeft;
                pageEvent.HeaderTop = this._reportInfo.Page.HeaderTop;
                pageEvent.HeaderFontSize = this._reportInfo.Page.HeaderFontSize;
                pageEvent.Header = this._reportInfo.Page.Header;
                pageEvent.FooterLeft = this._reportInfo.Page.FooterLeft;
                pageEvent.FooterBottom = this._reportInfo.Page.FooterBottom;
                pageEvent.FooterFontSize = this._reportInfo.Page.FooterFontSize;
                pageEvent.Footer = this._reportInfo.Page.Footer;
                // The event is attached before document.Open, so it is already in place when the
                // first page starts.
                writer.PageEvent = pageEvent;

                //创建文档
                document.Open();

                //使用表格创建内容
                //用报表信息的列宽初始化表格列宽
                Table datatable = new Table(this._reportInfo.Page.Widths.Length);

                //设置对其方式
                datatable.Alignment = Element.ALIGN_CENTER;

                //设置单元格水平对其方式
                datatable.DefaultHorizontalAlignment = Element.ALIGN_LEFT;

                //设置单元格垂直对其方式
                datatable.DefaultVerticalAlignment = Element.ALIGN_TOP;

                //设置是否分页
                datatable.CellsFitPage = this.cellsFitPage;

                //设置偏移量
                datatable.Offset = 0;

                //设置内部距离
                datatable.Padding = 0;

                //设置边框
                datatable.BorderWidth = 0;

                //设置单元格内部距离
                datatable.Cellpadding = 1;

                //设置单元格间距
                datatable.Cellspacing = 0;

                //设置宽度百分比
                datatable.Width = this._reportInfo.Page.TotalWidth * 100 / (this._reportInfo.Page.PaperWidth - this._reportInfo.Page.Left - this._reportInfo.Page.Right);

                //设置宽度
                datatable.Widths = this._reportInfo.Page.Widths;

                //输出表头
                if (this._reportInfo.Body.Header != null)
                {
                    // Header cells are visited row by row and then cell by cell. Every cell marked
                    // IsData takes one value from Data in that order, and other cells show their
                    // fixed Comment text.
                    foreach (Syralia.Controls.Report.Row row in this._reportInfo.Body.Header.Rows)
                    {
                        foreach (Syralia.Controls.Report.Cell cell in row.Cells)
                        {
                            Cell datacell = new Cell();

                            // Leading sets the cell's line height in points. With AutoCellHeight,
                            // a cell height of 10 gives (10 - 7) * 2.83 = 8.49. With
                            // CellHeightScale set to 5 instead, the same cell gives (10 - 5) *
                            // 2.83 = 14.15. If neither option applies, iText's default leading is
                            // kept.
                            if (this.autoCellHeight)
                            {
                                datacell.Leading = (cell.Height - 7) * Modulus;
                            }
                            else if (this.cellHeightScale != 0)
                            {
                                datacell.Leading = (cell.Height - this.cellHeightScale) * Modulus;
                            }

                            //设置所占行数
                            datacell.Rowspan = cell.RowSpan;

                            //设置所占列数
                            datacell.Colspan = cell.ColSpan;

                            //设置单元格并添加
                            if (cell.IsData)
                            {
                                // Each call moves _dataIndex forward by one, so the order of these
                                // calls decides which string lands in which cell.
                                this.SetCellContent(datacell, cell.Border.ToCharArray(), cell.FontSize, GetData());
                            }
                            else
                            {
                                this.SetCellContent(datacell, cell.Border.ToCharArray(), cell.FontSize, cell.Comment);
                            }

                            // The table places cells left to right and wraps to a new row when the
                            // columns fill up. The spans set above therefore decide where the
                            // following cells go.
                            datatable.AddCell(datacell);
                        }
                    }

                    //重画表头
                    datatable.EndHeaders();
                }

                //输出内容
                if (this._reportInfo.Body.Center != null)
                {
                    //确定循环次数
                    int dataCount = this.Data.Length;
                    // Subtracting the data cells used by the header and the footer leaves the
                    // values for the repeated center section. For example, 23 values with 2 header
                    // and 1 footer data cells leave 20.
                    if (this._reportInfo.Body.Header != null)
                    {
                        dataCount -= this._reportInfo.Body.Header.DataCount;
                    }

                    if (this._reportInfo.Body.Footer != null)
                    {
                        dataCount -= this._reportInfo.Body.Footer.DataCount;
                    }

                    // Integer division gives the number of repetitions of the center section. With
                    // 20 values and 4 data cells per repetition, it repeats 5 times. A remainder
                    // is never read by the center loop. A Center.DataCount of 0 throws
                    // DivideByZeroException.
                    dataCount /= this._reportInfo.Body.Center.DataCount;

                    //循环输出
                    for (int i = 0; i < dataCount; i++)
                    {
                        // Each repetition emits every center row again, so one repetition is one
                        // record of the data.
                        foreach (Syralia.Controls.Report.Row row in this._reportInfo.Body.Center.Rows)
                        {
                            foreach (Syralia.Controls.Report.Cell cell in row.Cells)
                            {
                                Cell datacell = new Cell();

                                //设置所占行数
                                datacell.Rowspan = cell.RowSpan;

                                //设置所占列数
                                datacell.Colspan = cell.ColSpan;

                                //设置背景色
                                if (i % 2 == 1)
                                {
                                    // Only odd repetitions (the second, the fourth and so on) get
                                    // the fill, which gives alternating stripes. Even repetitions
                                    // have no background set. Color is white unless the caller
                                    // changes it.
                                    datacell.BackgroundColor = new iTextSharp.text.BaseColor(this.color);
                                }

                                if (this.autoCellHeight)
                                {
                                    datacell.Leading = (cell.Height - 7) * Modulus;
                                }
                                else if (this.cellHeightScale != 0)
                                {
                                    datacell.Leading = (cell.Height - this.cellHeightScale) * Modulus;
                                }

                                //设置单元格并添加
                                if (cell.IsData)
                                {
                                    this.SetCellContent(datacell, cell.Border.ToCharArray(), cell.FontSize, GetData());
                                }
                                else
                                {
                                    this.SetCellContent(datacell, cell.Border.ToCharArray(), cell.FontSize, cell.Comment);
                                }

                                datatable.AddCell(datacell);
                            }
                        }
                    }
                }

                //输出表脚
                if (this._reportInfo.Body.Footer != null)
                {
                    // The footer comes after all center repetitions and takes whatever data values
                    // remain, in row and then cell order.
                    foreach (Syralia.Controls.Report.Row row in this._reportInfo.Body.Footer.Rows)
                    {
                        foreach (Syralia.Controls.Report.Cell cell in row.Cells)
                        {
                            Cell datacell = new Cell();

                            if (this.autoCellHeight)
                            {
                                datacell.Leading = (cell.Height - 7) * Modulus;
                            }
                            else if (this.cellHeightScale != 0)
                            {
                                datacell.Leading = (cell.Height - this.cellHeightScale) * Modulus;
                            }

                            //设置所占行数
                            datacell.Rowspan = cell.RowSpan;

                            //设置所占列数
                            datacell.Colspan = cell.ColSpan;

                            //设置单元格并添加
                            if (cell.IsData)
                            {
                                this.SetCellContent(datacell, cell.Border.ToCharArray(), cell.FontSize, GetData());
                            }
                            else
                            {
                                this.SetCellContent(datacell, cell.Border.ToCharArray(), cell.FontSize, cell.Comment);
                            }

                            datatable.AddCell(datacell);
                        }
                    }
                }

                // The table is added only once, after all of its cells exist. CellsFitPage then
                // controls how its rows break across pages. Next, the Closing event is raised
                // while the document is still open, so handlers can still add content before
                // Close.
                document.Add(datatable);

                //添加额外内容
                this.OnClosing(null);

                //关闭文档
                document.Close();
            }
            catch
            {
                // Closing here flushes or releases the writer. The bare throw that follows keeps
                // the original stack trace.
                document.Close();

                //重发并不改变原调用堆栈
                throw;
            }

            // The same stream the writer filled is returned. Callers read its bytes with ToArray,
            // as in the class example, and a MemoryStream allows ToArray even after it has been
            // closed.
            return outputStream;
        }

        /// <summary>
        /// 生成
        /// </summary>
        /// <returns>数据流</returns>
        /// <remarks>
        /// 1.左，右，上，下边距是毫米
        /// 2.A4纸张的尺寸是72*65单位，1英寸=25.4毫米
        /// </remarks>
        public MemoryStream Generate(int alignment)
        {
            //输出流
            MemoryStream outputStream = new MemoryStream();
            // This method builds the same table as Generate(), with three differences: the table's
            // placement on the page comes from alignment (an iText Element.ALIGN_* value), cells
            // get 2 points of padding instead of 1, and center rows get no alternating background
            // color.
            this._dataIndex = 0;
            //使用A4纸纵向定义文档
            switch (this._reportInfo.Page.Paper)
            {
                case "A4":
                    if (this._reportInfo.Page.Orientation)
                    {
                        document = new Document(PageSize.A4, this._reportInfo.Page.Left * Modulus, this._reportInfo.Page.Right * Modulus, this._reportInfo.Page.Top * Modulus, this._reportInfo.Page.Bottom * Modulus);
                    }
                    else
                    {
                        document = new Document(PageSize.A4.Rotate(), this._reportInfo.Page.Left * Modulus, this._reportInfo.Page.Right * Modulus, this._reportInfo.Page.Top * Modulus, this._reportInfo.Page.Bottom * Modulus);
                    }
                    break;

                case "A5":
                    if (this._reportInfo.Page.Orientation)
                    {
                        document = new Document(PageSize.A5, this._reportInfo.Page.Left * Modulus, this._reportInfo.Page.Right * Modulus, this._reportInfo.Page.Top * Modulus, this._reportInfo.Page.Bottom * Modulus);
                    }
                    else
                    {
                        document = new Document(PageSize.A5.Rotate(), this._reportInfo.Page.Left * Modulus, this._reportInfo.Page.Right * Modulus, this._reportInfo.Page.Top * Modulus, this._reportInfo.Page.Bottom * Modulus);
                    }
                    break;

                case "B5":
                    if (this._reportInfo.Page.Orientation)
                    {
                        document = new Document(PageSize.B5, this._reportInfo.Page.Left * Modulus, this._reportInfo.Page.Right * Modulus, this._reportInfo.Page.Top * Modulus, this._reportInfo.Page.Bottom * Modulus);
                    }
                    else
                    {
                        document = new Document(PageSize.B5.Rotate(), this._reportInfo.Page.Left * Modulus, this._reportInfo.Page.Right * Modulus, this._reportInfo.Page.Top * Modulus, this._reportInfo.Page.Bottom * Modulus);
                    }
                    break;

                default:
                    throw new Exception("纸张类型[" + this._reportInfo.Page.Paper + "]尚未定义！");
            }

            // If the writer, the page event or any cell fails, the catch block closes the document
            // and then rethrows.
            try
            {
                //在该输出流即时写出PDF
                PdfWriter writer = PdfWriter.GetInstance(document, outputStream);

                //添加一个页面事件，用于输出自定义的页眉和页脚
                PdfPageEvent pageEvent = new PdfPageEvent();
                pageEvent.HeaderLeft = this._reportInfo.Page.HeaderLeft;
                pageEvent.HeaderTop = this._reportInfo.Page.HeaderTop;
                pageEvent.HeaderFontSize = this._reportInfo.Page.HeaderFontSize;
                pageEvent.Header = this._reportInfo.Page.Header;
                pageEvent.FooterLeft = this._reportInfo.Page.FooterLeft;
                pageEvent.FooterBottom = this._reportInfo.Page.FooterBottom;
                pageEvent.FooterFontSize = this._reportInfo.Page.FooterFontSize;
                pageEvent.Footer = this._reportInfo.Page.Footer;
                writer.PageEvent = pageEvent;

                //创建文档
                document.Open();

                //使用表格创建内容
                //用报表信息的列宽初始化表格列宽
                Table datatable = new Table(this._reportInfo.Page.Widths.Length);

                //设置对其方式
                datatable.Alignment = alignment;

                //设置单元格水平对其方式
                datatable.DefaultHorizontalAlignment = Element.ALIGN_LEFT;

                //设置单元格垂直对其方式
                datatable.DefaultVerticalAlignment = Element.ALIGN_TOP;

                //设置是否分页
                datatable.CellsFitPage = this.cellsFitPage;

                //设置偏移量
                datatable.Offset = 0;

                //设置内部距离
                datatable.Padding = 0;

                //设置边框
                datatable.BorderWidth = 0;

                //设置单元格内部距离
                datatable.Cellpadding = 2;

                //设置单元格间距
                datatable.Cellspacing = 0;

                //设置宽度百分比
                datatable.Width = this._reportInfo.Page.TotalWidth * 100 / (this._reportInfo.Page.PaperWidth - this._reportInfo.Page.Left - this._reportInfo.Page.Right);

                //设置宽度
                datatable.Widths = this._reportInfo.Page.Widths;

                //输出表头
                if (this._reportInfo.Body.Header != null)
                {
                    foreach (Syralia.Controls.Report.Row row in this._reportInfo.Body.Header.Rows)
                    {
                        foreach (Syralia.Controls.Report.Cell cell in row.Cells)
                        {
                            Cell datacell = new Cell();

                            if (this.autoCellHeight)
                            {
                                datacell.Leading = (cell.Height - 7) * Modulus;
                            }
                            else if (this.cellHeightScale != 0)
                            {
                                datacell.Leading = (cell.Height - this.cellHeightScale) * Modulus;
                            }

                            //设置所占行数
                            datacell.Rowspan = cell.RowSpan;

                            //设置所占列数
                            datacell.Colspan = cell.ColSpan;

                            //设置单元格并添加
                            if (cell.IsData)
                            {
                                this.SetCellContent(datacell, cell.Border.ToCharArray(), cell.FontSize, GetData());
                            }
                            else
                            {
                                this.SetCellContent(datacell, cell.Border.ToCharArray(), cell.FontSize, cell.Comment);
                            }

                            datatable.AddCell(datacell);
                        }
                    }

                    //重画表头
                    datatable.EndHeaders();
                }

                //输出内容
                if (this._reportInfo.Body.Center != null)
                {
                    //确定循环次数
                    int dataCount = this.Data.Length;
                    // The repetition count is derived exactly as in Generate(). The data cells of
                    // the header and footer are removed from Data.Length, and the rest is divided
                    // by the center section's data cells per repetition.
                    if (this._reportInfo.Body.Header != null)
                    {
                        dataCount -= this._reportInfo.Body.Header.DataCount;
                    }

                    if (this._reportInfo.Body.Footer != null)
                    {
                        dataCount -= this._reportInfo.Body.Footer.DataCount;
                    }

                    // Integer division again: leftover values that do not fill a whole repetition
                    // are skipped by the center loop.
                    dataCount /= this._reportInfo.Body.Center.DataCount;

                    //循环输出
                    for (int i = 0; i < dataCount; i++)
                    {
                        foreach (Syralia.Controls.Report.Row row in this._reportInfo.Body.Center.Rows)
                        {
                            foreach (Syralia.Controls.Report.Cell cell in row.Cells)
                            {
                                // Unlike Generate(), this loop never sets BackgroundColor, so the
                                // Color property has no effect on this overload.
                                Cell datacell = new Cell();

                                //设置所占行数
                                datacell.Rowspan = cell.RowSpan;

                                //设置所占列数
                                datacell.Colspan = cell.ColSpan;

                                if (this.autoCellHeight)
                                {
                                    datacell.Leading = (cell.Height - 7) * Modulus;
                                }
                                else if (this.cellHeightScale != 0)
                                {
                                    datacell.Leading = (cell.Height - this.cellHeightScale) * Modulus;
                                }

                                //设置单元格并添加
                                if (cell.IsData)
                                {
                                    this.SetCellContent(datacell, cell.Border.ToCharArray(), cell.FontSize, GetData());
                                }
                                else
                                {
                                    this.SetCellContent(datacell, cell.Border.ToCharArray(), cell.FontSize, cell.Comment);
                                }

                                datatable.AddCell(datacell);
                            }
                        }
                    }
                }

                //输出表脚
                if (this._reportInfo.Body.Footer != null)
                {
                    // The footer still consumes the values that follow the last center repetition.
                    foreach (Syralia.Controls.Report.Row row in this._reportInfo.Body.Footer.Rows)
                    {
                        foreach (Syralia.Controls.Report.Cell cell in row.Cells)
                        {
                            Cell datacell = new Cell();

                            if (this.autoCellHeight)
                            {
                                datacell.Leading = (cell.Height - 7) * Modulus;
                            }
                            else if (this.cellHeightScale != 0)
                            {
                                datacell.Leading = (cell.Height - this.cellHeightScale) * Modulus;
                            }

                            //设置所占行数
                            datacell.Rowspan = cell.RowSpan;

                            //设置所占列数
                            datacell.Colspan = cell.ColSpan;

                            //设置单元格并添加
                            if (cell.IsData)
                            {
                                this.SetCellContent(datacell, cell.Border.ToCharArray(), cell.FontSize, GetData());
                            }
                            else
                            {
                                this.SetCellContent(datacell, cell.Border.ToCharArray(), cell.FontSize, cell.Comment);
                            }

                            datatable.AddCell(datacell);
                        }
                    }
                }

                // As in Generate(), the finished table is added once, and then Closing fires
                // before the document is closed.
                document.Add(datatable);

                //添加额外内容
                this.OnClosing(null);

                //关闭文档
                document.Close();
            }
            catch
            {
                document.Close();

                //重发并不改变原调用堆栈
                throw;
            }

            return outputStream;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns>数据</returns>
        protected string GetData()
        {
            // The post-increment returns the current value and then moves the index forward. If
            // the layout has more data cells than Data has values, this throws
            // IndexOutOfRangeException and the whole Generate call fails.
            return this._data[this._dataIndex++];
        }

        /// <summary>
        /// 设置单元格内容
        /// </summary>
        /// <param name="cell">单元格</param>
        /// <param name="styles">样式</param>
        /// <param name="fontSize">字体大小</param>
        /// <param name="text">内容</param>
        protected void SetCellContent(Cell cell, char[] styles, float fontSize, string text)
        {
            //设置高度是否以字母的顶部为准
            cell.UseAscender = false;

            //设置高度是否以字母的底部为准
            cell.UseDescender = true;

            //设置边框
            switch (styles[0])
            {
                // styles is the cell's Border string. Character 0 picks the borders, 1 the font
                // style, 2 the horizontal alignment and 3 the vertical alignment. A string shorter
                // than four characters throws IndexOutOfRangeException. For example, "0110" gives
                // all four borders, bold text, centered and top-aligned. Code '0' draws a 1-point
                // border on every side.
                case '0':
                    cell.BorderWidthLeft = 1;
                    cell.BorderWidthBottom = 1;
                    cell.BorderWidthRight = 1;
                    cell.BorderWidthTop = 1;
                    break;

                // Codes '1' to '9' draw 1-point lines on subsets of the sides. '1' drops the left
                // side, '2' drops the top, '3' keeps bottom and right, '4' draws none, '5' left
                // only, '6' right only, '7' left and right, '8' left and bottom, '9' bottom only.
                case '1':
                    cell.BorderWidthLeft = 0;
                    cell.BorderWidthBottom = 1;
                    cell.BorderWidthRight = 1;
                    cell.BorderWidthTop = 1;
                    break;

                case '2':
                    cell.BorderWidthLeft = 1;
                    cell.BorderWidthBottom = 1;
                    cell.BorderWidthRight = 1;
                    cell.BorderWidthTop = 0;
                    break;

                case '3':
                    cell.BorderWidthLeft = 0;
                    cell.BorderWidthBottom = 1;
                    cell.BorderWidthRight = 1;
                    cell.BorderWidthTop = 0;
                    break;

                case '4':
                    cell.BorderWidthLeft = 0;
                    cell.BorderWidthBottom = 0;
                    cell.BorderWidthRight = 0;
                    cell.BorderWidthTop = 0;
                    break;

                case '5':
                    cell.BorderWidthLeft = 1;
                    cell.BorderWidthBottom = 0;
                    cell.BorderWidthRight = 0;
                    cell.BorderWidthTop = 0;
                    break;

                case '6':
                    cell.BorderWidthLeft = 0;
                    cell.BorderWidthBottom = 0;
                    cell.BorderWidthRight = 1;
                    cell.BorderWidthTop = 0;
                    break;

                case '7':
                    cell.BorderWidthLeft = 1;
                    cell.BorderWidthBottom = 0;
                    cell.BorderWidthRight = 1;
                    cell.BorderWidthTop = 0;
                    break;

                case '8':
                    cell.BorderWidthLeft = 1;
                    cell.BorderWidthBottom = 1;
                    cell.BorderWidthRight = 0;
                    cell.BorderWidthTop = 0;
                    break;

                case '9':
                    cell.BorderWidthLeft = 0;
                    cell.BorderWidthBottom = 1;
                    cell.BorderWidthRight = 0;
                    cell.BorderWidthTop = 0;
                    break;

                default:
                    // Any other character leaves the cell with no border, the same as '4'.
                    cell.BorderWidth = 0;
                    break;
            }

            //设置文本样式
            switch (styles[1])
            {
                // All text styles use TheFont at the given fontSize. In order, '0' to '7' select
                // normal, bold, italic, underline, bold italic, bold underline, italic underline
                // and the combined style.
                case '0':
                    // Null text becomes an empty phrase. Only the exact forms "<br />" and
                    // "&nbsp;" are turned into a line break and a space. Other markup stays as
                    // literal text.
                    Phrase phraseNormal = new Phrase(text == null ? "" : text.Replace("<br />", "\n").Replace("&nbsp;", " "), new Font(TheFont, fontSize, Font.NORMAL));
                    cell.AddElement(phraseNormal);
                    break;

                case '1':
                    Phrase phraseBold = new Phrase(text == null ? "" : text.Replace("<br />", "\n").Replace("&nbsp;", " "), new Font(TheFont, fontSize, Font.BOLD));
                    cell.Add(phraseBold);
                    break;

                case '2':
                    Phrase phraseItalic = new Phrase(text == null ? "" : text.Replace("<br />", "\n").Replace("&nbsp;", " "), new Font(TheFont, fontSize, Font.ITALIC));
                    cell.Add(phraseItalic);
                    break;

                case '3':
                    Phrase phraseUnderline = new Phrase(text == null ? "" : text.Replace("<br />", "\n").Replace("&nbsp;", " "), new Font(TheFont, fontSize, Font.UNDERLINE));
                    cell.Add(phraseUnderline);
                    break;

                case '4':
                    Phrase phraseBoldItalic = new Phrase(text == null ? "" : text.Replace("<br />", "\n").Replace("&nbsp;", " "), new Font(TheFont, fontSize, Font.BOLDITALIC));
                    cell.Add(phraseBoldItalic);
                    break;

                case '5':
                    // The base style is set in the constructor. SetStyle then applies underline to
                    // the same Font before the Phrase is built.
                    Font fontBoldUnderline = new Font(TheFont, fontSize, Font.BOLD);
                    fontBoldUnderline.SetStyle(Font.UNDERLINE);
                    Phrase phraseBoldUnderline = new Phrase(text == null ? "" : text.Replace("<br />", "\n").Replace("&nbsp;", " "), fontBoldUnderline);
                    cell.Add(phraseBoldUnderline);
                    break;

                case '6':
                    Font fontItalicUnderline = new Font(TheFont, fontSize, Font.ITALIC);
                    fontItalicUnderline.SetStyle(Font.UNDERLINE);
                    Phrase phraseItalicUnderline = new Phrase(text == null ? "" : text.Replace("<br />", "\n").Replace("&nbsp;", " "), fontItalicUnderline);
                    cell.Add(phraseItalicUnderline);
                    break;

                case '7':
                    // Starts from italic, and the two SetStyle calls apply underline and bold to
                    // that same font object.
                    Font fontBoldItalicUnderline = new Font(TheFont, fontSize, Font.ITALIC);
                    fontBoldItalicUnderline.SetStyle(Font.UNDERLINE);
                    fontBoldItalicUnderline.SetStyle(Font.BOLD);
                    Phrase phraseBoldItalicUnderline = new Phrase(text == null ? "" : text.Replace("<br />", "\n").Replace("&nbsp;", " "), fontBoldItalicUnderline);
                    cell.Add(phraseBoldItalicUnderline);
                    break;

                default:
                    // An unrecognised style character falls back to normal text, the same as '0'.
                    Phrase phraseDefault = new Phrase(text == null ? "" : text.Replace("<br />", "\n").Replace("&nbsp;", " "), new Font(TheFont, fontSize, Font.NORMAL));
                    cell.AddElement(phraseDefault);
                    break;
            }

            //设置文本对齐方式
            switch (styles[2])
            {
                // '0', '1' and '2' give left, center and right. Any other character gives
                // justified text, which overrides the table's default of left alignment.
                case '0':
                    cell.HorizontalAlignment = Element.ALIGN_LEFT;
                    break;

                case '1':
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    break;

                case '2':
                    cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    break;

                default:
                    cell.HorizontalAlignment = Element.ALIGN_JUSTIFIED;
                    break;
            }

            //设置单元格垂直对齐方式
            switch (styles[3])
            {
                // '0', '1' and '2' give top, middle and bottom. Any other character gives baseline
                // alignment.
                case '0':
                    cell.VerticalAlignment = Element.ALIGN_TOP;
                    break;

                case '1':
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    break;

                case '2':
                    cell.VerticalAlignment = Element.ALIGN_BOTTOM;
                    break;

                default:
                    cell.VerticalAlignment = Element.ALIGN_BASELINE;
                    break;
            }
        }

        /// <summary>
        /// Raised once per Generate call, after the table is added and before the document closes.
        /// </summary>
        public event EventHandler Closing;

        //Methods
        public void OnClosing(EventArgs e)
        {
            // With no subscribers, nothing happens and generation simply goes on to close the
            // document.
            if (this.Closing != null)
            {
                // The sender is the iText Document being built, not this generator, so handlers
                // can add elements to it directly. Generate always passes null as the event args.
                this.Closing(this.document, e);
            }
        }
    }
}
