/*
 * Holds a row's cells and counts those whose IsData flag is set, caching the count until Cells is
 * replaced.
 */
namespace Syralia.Controls.Report
{
    public class Row
    {
        Cell[] cells;
        private int dataCount = 0;
        public Cell[] Cells
        {
            get { return cells; }
            set { cells = value; dataCount = 0; }
        }
        public int DataCount
        {
            get {
                // Zero triggers a recount, so a row with no data cells is rescanned on every read.
                // A null Cells array throws here.
                if (dataCount == 0)
                {
                    foreach (Cell cell in cells)
                    {
                        if (cell.IsData) dataCount++;
                    }
                }
                return dataCount;
            }
            set { dataCount = value; }
        }
    }
}
