/*
 * Draws a header line and a footer line onto each page as iTextSharp finishes it; the properties
 * are read at every page end, so values set before writing apply to all pages, and both texts use
 * the shared PdfGenerator.TheFont.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Syralia.Controls.Pdf
{
    /// <summary>
    /// 页面事件，在每一页输出页眉和页脚
    /// </summary>
    /// <remarks>
    /// 位置是毫米，乘以PdfGenerator.Modulus换算成PDF单位；页眉从页面顶部算起，页脚从页面底部算起。
    /// </remarks>
    public class PdfPageEvent : PdfPageEventHelper
    {
        /// <summary>
        /// 页眉
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// 页眉左边距(毫米)
        /// </summary>
        public float HeaderLeft { get; set; }

        /// <summary>
        /// 页眉上边距(毫米)
        /// </summary>
        public float HeaderTop { get; set; }

        /// <summary>
        /// 页眉字体大小
        /// </summary>
        public float HeaderFontSize { get; set; }

        /// <summary>
        /// 页脚
        /// </summary>
        public string Footer { get; set; }

        /// <summary>
        /// 页脚左边距(毫米)
        /// </summary>
        public float FooterLeft { get; set; }

        /// <summary>
        /// 页脚下边距(毫米)
        /// </summary>
        public float FooterBottom { get; set; }

        /// <summary>
        /// 页脚字体大小
        /// </summary>
        public float FooterFontSize { get; set; }

        /// <summary>
        /// 页面结束时输出页眉和页脚
        /// </summary>
        public override void OnEndPage(PdfWriter writer, Document document)
        {
            PdfContentByte cb = writer.DirectContent;
            // Text operators are only valid between BeginText and EndText, so both header and
            // footer are drawn inside this single text block on the page's direct content.
            cb.BeginText();
            // A null or empty header skips both the font change and the drawing.
            if (!string.IsNullOrEmpty(this.Header))
            {
                cb.SetFontAndSize(PdfGenerator.TheFont, this.HeaderFontSize);
                // PDF y grows upward from the bottom, so the top offset is subtracted from page
                // height: a page 842 high with a converted HeaderTop of 28 puts the baseline at
                // 814.
                cb.ShowTextAligned(Element.ALIGN_LEFT, this.Header, this.HeaderLeft * PdfGenerator.Modulus, document.PageSize.Height - this.HeaderTop * PdfGenerator.Modulus, 0);
            }

            if (!string.IsNullOrEmpty(this.Footer))
            {
                cb.SetFontAndSize(PdfGenerator.TheFont, this.FooterFontSize);
                // The footer needs no subtraction because its offset is already measured from the
                // bottom edge.
                cb.ShowTextAligned(Element.ALIGN_LEFT, this.Footer, this.FooterLeft * PdfGenerator.Modulus, this.FooterBottom * PdfGenerator.Modulus, 0);
            }

            cb.EndText();
        }
    }
}
