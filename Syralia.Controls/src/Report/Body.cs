/*
 * Groups a report body into optional header, center and footer segments and totals their data
 * cells. DataCount adds up each non-null segment's count on first read and keeps it in a field.
 */
namespace Syralia.Controls.Report
{
    public class Body
    {
        Segment header;
        Segment center;
        Segment footer;
        private int dataCount;
        public Segment Header
        {
            get { return header; }
            set { header = value; }
        }
        public Segment Center
        {
            get { return center; }
            set { center = value; }
        }
        public Segment Footer
        {
            get { return footer; }
            set { footer = value; }
        }
        public int DataCount
        {
            get
            {
                // Zero means not yet summed, so a body with no data cells is re-summed on every
                // read. The segment setters leave the cached total untouched; it is recomputed
                // only after DataCount is set back to 0.
                if (dataCount == 0)
                {
                    if (header != null)
                        dataCount += header.DataCount;
                    if (center != null)
                        dataCount += center.DataCount;
                    if (footer != null)
                        dataCount += footer.DataCount;
                }
                return dataCount;
            }
            set { dataCount = value; }
        }
    }
}
