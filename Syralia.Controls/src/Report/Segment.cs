/*
 * Holds a segment's rows and sums their data-cell counts, caching the total until Rows is
 * replaced.
 */
namespace Syralia.Controls.Report
{
    public class Segment
    {
        Row[] rows;
        private int dataCount;
        public Row[] Rows
        {
            get { return rows; }
            set { rows = value; dataCount = 0; }
        }
        public int DataCount
        {
            get {
                // Zero means not yet summed, so a segment without data cells re-sums its rows on
                // every read.
                if (dataCount == 0)
                {
                    foreach (Row row in rows)
                        dataCount += row.DataCount; 
                }
                return dataCount;
            
            }
            set { dataCount = value; }
        }
    }
}
