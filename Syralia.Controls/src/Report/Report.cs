/*
 * Pairs the body content with the page layout settings that describe one report.
 */
namespace Syralia.Controls.Report
{
    public class Report
    {
        Body body;
        Page page;
        public Body Body
        {
            get { return body; }
            set { body = value; }
        }
        public Page Page
        {
            get { return page; }
            set { page = value; }
        }
    }
}
