/*
 * Holds the layout settings for one report page: paper name, margins, header and footer text with
 * their position and font size, orientation, title, and per-column widths and per-row heights.
 * Width and Height take comma-separated number lists and parse them into the Widths and Heights
 * arrays, and TotalWidth sums the widths. PaperWidth derives a side length from Paper and
 * Orientation instead of storing one.
 */
using System;


namespace Syralia.Controls.Report
{
    public class Page
    {
        string id;
        string name;
        string paper;
        //header
        string header;
        float headerLeft;
        float headerTop;
        float headerFontSize;
        //footer
        string footer;
        float footerLeft;
        float footerBottom;
        float footerFontSize;
        //page
        float top;
        float bottom;
        float left;
        float right;
        bool orientation;
        string width;
        float[] widths;
        string height;
        float[] heights;
        string title;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Paper
        {
            get { return paper; }
            set { paper = value; }
        }
        public float PaperWidth
        {
            //width or height
            get
            {
                // True returns the short side of the sheet (A4 gives 210) and false the long side
                // (A4 gives 297). An unrecognised or null paper name falls to the default branch,
                // which uses the A4 values.
                if (orientation)
                {
                    switch (paper)
                    {
                        case "A4":
                            return 210;
                        case "A5":
                            return 148;
                        case "B5":
                            return 182;
                        default:
                            return 210;
                    }
                }
                else
                {
                    switch (paper)
                    {
                        case "A4":
                            return 297;
                        case "A5":
                            return 210;
                        case "B5":
                            return 257;
                        default:
                            return 297;
                    }
                }
            }
            // Assignments are discarded; the value is always derived from Paper and Orientation.
            set
            { }
        }
        public string Header
        {
            get { return header; }
            set { header = value; }
        }
        public float HeaderLeft
        {
            get { return headerLeft; }
            set { headerLeft = value; }
        }
        public float HeaderTop
        {
            get { return headerTop; }
            set { headerTop = value; }
        }
        public float HeaderFontSize
        {
            get { return headerFontSize; }
            set { headerFontSize = value; }
        }
        public string Footer
        {
            get { return footer; }
            set { footer = value; }
        }
        public float FooterLeft
        {
            get { return footerLeft; }
            set { footerLeft = value; }
        }
        public float FooterBottom
        {
            get { return footerBottom; }
            set { footerBottom = value; }
        }
        public float FooterFontSize
        {
            get { return footerFontSize; }
            set { footerFontSize = value; }
        }
        public float Top
        {
            get { return top; }
            set { top = value; }
        }
        public float Bottom
        {
            get { return bottom; }
            set { bottom = value; }
        }
        public float Left
        {
            get { return left; }
            set { left = value; }
        }
        public float Right
        {
            get { return right; }
            set { right = value; }
        }
        public bool Orientation
        {
            get { return orientation; }
            set { orientation = value; }
        }
        
        public string Width
        {
            get { return width; }
            set
            {
                // The string is stored before parsing, so if an entry fails to parse, Width holds
                // the new text while Widths keeps its previous array.
                width = value;
                // For example "20,30.5,40" gives Widths {20, 30.5, 40}. float.Parse follows the
                // current culture and throws on an empty or non-numeric entry such as the one a
                // trailing comma leaves. A null value throws at Split.
                string[] ws = width.Split(',');
                widths = new float[ws.Length];
                for (int i = 0; i < ws.Length; i++)
                {
                    widths[i] = float.Parse(ws[i]);
                }
            }
        }
        /// <summary>
        /// Assigning Widths directly does not update the Width string.
        /// </summary>
        public float[] Widths
        {
            get { return widths; }
            set { widths = value; }
        }
        public float TotalWidth
        {
            get
            {
                // Sums Widths, so {20, 30.5, 40} gives 90.5. It throws if neither Width nor Widths
                // has been set, because the array is still null.
                float tw = 0;
                foreach (float w in widths)
                    tw += w;
                return tw;
            }
            // Assignments are discarded; the total is always recomputed from Widths.
            set { }
        }
        public string Height
        {
            get { return height; }
            set
            {
                // Works the same way as Width: "10,12" gives Heights {10, 12}, with the same parse
                // and null rules.
                height = value;
                string[] hs = height.Split(',');
                heights = new float[hs.Length];
                for (int i = 0; i < hs.Length; i++)
                {
                    heights[i] = float.Parse(hs[i]);
                }
            }
        }
        /// <summary>
        /// Assigning Heights directly does not update the Height string.
        /// </summary>
        public float[] Heights
        {
            get { return heights; }
            set { heights = value; }
        }
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
    }
}
