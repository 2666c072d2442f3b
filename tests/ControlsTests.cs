/*
 * Tests Syralia's report, PDF and tree-menu controls without opening a window. A two-column report
 * description is filled with strings and rendered to PDF. Its text is read back through the
 * pdftotext tool and searched page by page. A small tree is rendered to HTML, and its markup and
 * start-up script are matched against patterns.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Syralia.Controls.Pdf;
using Syralia.Controls.Report;
using Syralia.Controls.SimpleTree;
using Xunit;

namespace Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// IsData marks a cell that draws the next value from the data array; Body.DataCount counts
        /// only these cells, as the test further down shows.
        /// </summary>
        static Cell DataCell(string border = "0000")
        {
            return new Cell { IsData = true, Border = border, FontSize = 10, Height = 8 };
        }

        /// <summary>
        /// A label cell: its Comment is printed as given and takes no value from the data array.
        /// </summary>
        static Cell TextCell(string comment, int colSpan = 1)
        {
            return new Cell { Comment = comment, Border = "0110", FontSize = 10, Height = 8, ColSpan = colSpan };
        }

        /// <summary>
        /// Data values are used in cell order: two for each filled Center row, then one for the
        /// Footer's data cell. That is why the test puts the total last in the array and expects it
        /// after 合计.
        /// </summary>
        static Report TwoColumnReport(string paper)
        {
            return new Report
            {
                Page = new Page { Paper = paper, Orientation = true, Left = 15, Right = 15, Top = 25, Bottom = 20, Width = "40,60", Header = "输血记录页眉", HeaderLeft = 15, HeaderTop = 12, HeaderFontSize = 12, Footer = "Footer 页脚", FooterLeft = 15, FooterBottom = 10, FooterFontSize = 9 },
                Body = new Body
                {
                    Header = new Segment { Rows = new[] { new Row { Cells = new[] { TextCell("序号"), TextCell("姓名") } } } },
                    Center = new Segment { Rows = new[] { new Row { Cells = new[] { DataCell(), DataCell() } } } },
                    Footer = new Segment { Rows = new[] { new Row { Cells = new[] { TextCell("合计"), DataCell() } } } }
                }
            };
        }

        /// <summary>
        /// Needs pdftotext on the PATH. -layout keeps each table row on one line, and the trailing
        /// "-" sends the text to standard output. Pages come back separated by form-feed
        /// characters.
        /// </summary>
        static string PdfText(byte[] pdf)
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, pdf);
            Process process = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = process.StandardOutput.ReadToEnd();
            // Standard output is read to the end before waiting, so a large text cannot fill the
            // pipe and leave both processes waiting on each other.
            process.WaitForExit();
            File.Delete(file);
            return text;
        }

        [Fact]
        public void PdfHoldsHeaderAndFooterOnEachPageAndTheRecordsInOrder()
        {
            const int records = 70;
            // Two strings per record plus one for the footer's data cell: 70 × 2 + 1 = 141 values.
            string[] data = new string[records * 2 + 1];
            for (int i = 0; i < records; i++)
            {
                data[i * 2] = "R" + (i + 1);
                data[i * 2 + 1] = "献血者" + (i + 1);
            }
            // The last value goes to the Footer segment's data cell, next to 合计.
            data[records * 2] = "共70人";
            PdfGenerator generator = new PdfGenerator(TwoColumnReport("A4"), data);
            string text = PdfText(generator.Generate().ToArray());
            // A second run on the same generator starts again at the first value.
            Assert.Equal(text, PdfText(generator.Generate().ToArray()));

            // pdftotext ends the last page with a form feed, so trailing form feeds and newlines
            // are cut first. Otherwise an empty last element would fail the per-page header
            // checks.
            string[] pages = text.TrimEnd('\f', '\n').Split('\f');
            Assert.True(pages.Length >= 2);
            foreach (string page in pages)
            {
                Assert.Contains("输血记录页眉", page);
                Assert.Contains("Footer 页脚", page);
                Assert.Contains("序号", page);
            }
            // \s+ spans the gap between the two columns. Matches come in reading order, so the
            // loop below shows that no record is lost, doubled or reordered across page breaks.
            MatchCollection rows = Regex.Matches(text, @"R(\d+)\s+献血者(\d+)");
            Assert.Equal(records, rows.Count);
            for (int i = 0; i < records; i++)
            {
                Assert.Equal((i + 1).ToString(), rows[i].Groups[1].Value);
                Assert.Equal((i + 1).ToString(), rows[i].Groups[2].Value);
            }
            Assert.Matches(@"合计\s+共70人", pages[pages.Length - 1]);
        }

        [Fact]
        public void PdfRefusesAnUnknownPaper()
        {
            PdfGenerator generator = new PdfGenerator(TwoColumnReport("A3"), new[] { "1", "2", "3" });
            // The constructor accepts the unknown paper; only Generate throws, with a plain
            // Exception.
            Assert.Equal("纸张类型[A3]尚未定义！", Assert.Throws<Exception>(() => generator.Generate(1)).Message);
        }

        [Fact]
        public void BodyDataCountSumsItsSegments()
        {
            Assert.Equal(3, TwoColumnReport("A4").Body.DataCount);
            // Two data cells and one label cell give 2, so label cells are not counted.
            Assert.Equal(2, new Body { Center = new Segment { Rows = new[] { new Row { Cells = new[] { DataCell(), DataCell(), TextCell("x") } } } } }.DataCount);
        }

        /// <summary>
        /// A node without a link becomes a branch; every node gets the same Target.
        /// </summary>
        static Node TreeNode(string id, string name, string link = null)
        {
            Node node = new Node();
            node.Attributes.Id = id;
            node.Attributes.Name = name;
            node.Attributes.Link = link;
            node.Attributes.Target = "main";
            return node;
        }

        [Fact]
        public void MenuRendersLeavesWithLinksAndBranchesHidden()
        {
            Tree tree = new Tree { Root = new Node() };
            tree.Nodes.Add(TreeNode("3", "首页", "Home.aspx"));
            Node branch = TreeNode("1", "业务数据");
            branch.Child.Add(TreeNode("11", "用血申请", "Apply.aspx"));
            tree.Nodes.Add(branch);
            // With SelectedNode "1,2", the InitScript checked at the end clicks M1 and M2.
            Menu menu = new Menu { ID = "M", DataSource = tree, SelectedNode = "1,2" };
            StringWriter html = new StringWriter();
            menu.RenderControl(new System.Web.UI.HtmlTextWriter(html));
            string page = html.ToString();

            // Cells are numbered M0, M1, M2 in depth-first order. A leaf gets M_LeefClick and
            // carries its Link and FunId as attributes.
            Assert.Matches("<td id=\"M0\"[^>]*Target=\"main\" Link=\"Home.aspx\" FunId=\"3\" onclick=\"M_LeefClick\\(this\\);\"", page);
            Assert.Matches("<td id=\"M1\"[^>]*onclick=\"M_NodeClick\\(&#39;M_0&#39;,true\\);\"", page);
            // The branch's children sit in a nested table inside the row M_0, which starts hidden;
            // the branch's onclick toggles it.
            Assert.Matches("<tr id=\"M_0\" style=\"display:none;\">\\s*<td>\\s*<table[^>]*>\\s*<tr>\\s*<td id=\"M2\"[^>]*Link=\"Apply.aspx\" FunId=\"11\"", page);
            // The click map is keyed by FunId: 3 for the leaf, 1 for the branch, 11 for the child.
            Assert.Contains("3:\"M_LeefClick(document.getElementById('M0'),sign)\",1:\"M_NodeClick('M_0')\",11:", page);
            Assert.Equal("<script language=\"javascript\" type=\"text/javascript\">M1.onclick();M2.onclick();</script>", menu.InitScript);
        }
    }
}
