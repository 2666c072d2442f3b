/*
 * Runs one short demonstration, chosen by the first command-line argument. The demonstrations
 * cover the Syralia authorization helpers, three JSON converters each with a round trip plus one
 * malformed input, property behaviour of several BM model classes, a PDF report built from a
 * layout and a flat data array, and an HTML tree menu. Main only dispatches. Cell and Node are
 * small factories that Pdf and Menu use to build their structures. The demonstrations share no
 * state: each writes to the console, and pdf and menu also write the file named by the second
 * argument.
 */
using System;
using System.Collections.Generic;
using Syralia.Json;

namespace Examples
{
    /// <summary>
    /// One short example per library; the first argument chooses which.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no argument the name is empty and falls through to default, which prints usage
            // and returns exit code 1; every recognised name returns 0.
            string name = args.Length > 0 ? args[0] : "";
            switch (name)
            {
                case "authorization": Authorization(); return 0;
                case "json": Json(); return 0;
                case "model": Model(); return 0;
                // The optional second argument is the output path, used only by pdf and menu;
                // without it the file goes to the working directory under the default name.
                case "pdf": Pdf(args.Length > 1 ? args[1] : "report.pdf"); return 0;
                case "menu": Menu(args.Length > 1 ? args[1] : "menu.html"); return 0;
                default:
                    Console.WriteLine("usage: mono Examples.exe authorization|json|model|pdf [file]|menu [file]");
                    return 1;
            }
        }

        static void Authorization()
        {
            Console.WriteLine("EncryptPassword(\"123456\") = " + Syralia.Authorization.EncryptPassword("123456"));
            // The TMIS value is encrypted with key "12345" and then decrypted twice, once with
            // that key and once with "54321", so the console shows a matching and a non-matching
            // key side by side.
            string tmis = Syralia.Authorization.EncryptTMIS(3, 2, 1, "12345", 100);
            Console.WriteLine("EncryptTMIS(3, 2, 1, \"12345\", 100) = " + tmis);
            Console.WriteLine("DecryptTMIS(\"12345\", ...) = " + Syralia.Authorization.DecryptTMIS("12345", tmis));
            Console.WriteLine("DecryptTMIS(\"54321\", ...) = " + Syralia.Authorization.DecryptTMIS("54321", tmis));
            string rmis = Syralia.Authorization.EncryptRMIS(4, 3, 2, "67890", 80);
            Console.WriteLine("EncryptRMIS(4, 3, 2, \"67890\", 80) = " + rmis);
            Console.WriteLine("DecryptRMIS(\"67890\", ...) = " + Syralia.Authorization.DecryptRMIS("67890", rmis));
        }

        /// <summary>
        /// Donation's properties span a string, a decimal, an int array, a DateTime and a string
        /// dictionary, so each converter below is run against all of these kinds of value.
        /// </summary>
        public class Donation
        {
            public string Name { get; set; }
            public decimal Volume { get; set; }
            public int[] Bags { get; set; }
            public DateTime Date { get; set; }
            public Dictionary<string, string> Tags { get; set; }
        }

        static void Json()
        {
            Donation d = new Donation { Name = "张三", Volume = 400.5m, Bags = new[] { 1, 2 }, Date = new DateTime(2024, 5, 1, 8, 30, 0), Tags = new Dictionary<string, string> { { "ABO", "A" } } };
            string js = Syralia.Json.Converter.ToJavaScript(d).ToString();
            Console.WriteLine("ToJavaScript: " + js);
            // The date here is a bare number in parentheses rather than a quoted string, and the
            // object is read back with the ToCSharp extension method on string.
            string text = "{\"Name\":\"李四\",\"Volume\":200.25,\"Bags\":[3,4],\"Date\":(1714552200000),\"Tags\":{\"ABO\":\"O\"}}";
            Donation back = (Donation)text.ToCSharp(typeof(Donation));
            // The Tags["ABO"] indexer throws KeyNotFoundException if the deserialized dictionary
            // lacks that key.
            Console.WriteLine("ToCSharp: " + back.Name + " " + back.Volume + " " + string.Join(",", back.Bags) + " " + back.Date.ToString("yyyy-MM-dd HH:mm") + " ABO=" + back.Tags["ABO"]);
            string gson = Syralia.Json.GsonConvert.ToGson(d).ToString();
            Console.WriteLine("ToGson: " + gson);
            Donation g = (Donation)Syralia.Json.GsonConvert.ToCSharp(gson, typeof(Donation));
            Console.WriteLine("GsonConvert.ToCSharp: " + g.Name + " " + g.Volume + " " + g.Date.ToString("yyyy-MM-dd HH:mm"));
            string cs = Syralia.Json.CSharp.Serialize(d);
            Console.WriteLine("CSharp.Serialize: " + cs);
            Donation c = (Donation)Syralia.Json.CSharp.Deserialize(cs, typeof(Donation));
            Console.WriteLine("CSharp.Deserialize: " + c.Name + " " + c.Volume + " " + c.Tags["ABO"]);
            try
            {
                // The text ends after "Name": with no value; the catch prints only the exception's
                // type name and message, so the demonstration finishes normally.
                Syralia.Json.Converter.ToCSharp("{\"Name\":", typeof(Donation));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.GetType().Name + ": " + ex.Message);
            }
        }

        static void Model()
        {
            BM.ClinicalBillInfo bill = new BM.ClinicalBillInfo();
            bill.IsTest = true;
            bill.IsMatch = true;
            Console.WriteLine("IsTest = true, IsMatch = true, TestCount 0, MatchCount 0: IsTest " + bill.IsTest + ", IsMatch " + bill.IsMatch);
            bill.TestCount = 1;
            bill.MatchCount = 2;
            Console.WriteLine("TestCount 1, MatchCount 2: IsTest " + bill.IsTest + ", IsMatch " + bill.IsMatch);
            // "+ " with its trailing space is listed next to "+" and "-", so the output shows how
            // BloodRhName treats padded input.
            foreach (string rh in new[] { "+", "-", "+ " })
            {
                BM.BloodCheckInfo check = new BM.BloodCheckInfo();
                check.BloodRh = rh;
                Console.WriteLine("BloodRh \"" + rh + "\": BloodRhName \"" + check.BloodRhName + "\"");
            }
            BM.DictionaryInfo dictionary = new BM.DictionaryInfo();
            dictionary.Name = "";
            dictionary.Spell = " ";
            // A null Name is printed as the word null without quotes, so it cannot be confused
            // with an empty string, which prints as "".
            Console.WriteLine("DictionaryInfo Name \"\" -> " + (dictionary.Name == null ? "null" : "\"" + dictionary.Name + "\"") + ", Spell \" \" -> \"" + dictionary.Spell + "\"");
            BM.OfficeDic office = new BM.OfficeDic();
            office.Principal = "";
            office.KeyCode = "NK";
            Console.WriteLine("OfficeDic Principal \"\" -> " + (office.Principal == null ? "null" : office.Principal) + ", KeyCode \"NK\" -> " + office.KeyCode);
            BM.ForumTypeDic forum = new BM.ForumTypeDic();
            forum.Level = 5;
            Console.WriteLine("ForumTypeDic LastId null, Level set 5: Level " + forum.Level);
            forum.LastId = "";
            Console.WriteLine("ForumTypeDic LastId \"\": Level " + forum.Level);
        }

        /// <summary>
        /// Every cell gets font size 10 and height 8; data cells are passed a null Comment. Each
        /// border argument is a four-character string.
        /// </summary>
        static Syralia.Controls.Report.Cell Cell(bool isData, string comment, string border, int colSpan = 1)
        {
            return new Syralia.Controls.Report.Cell { IsData = isData, Comment = comment, Border = border, ColSpan = colSpan, FontSize = 10, Height = 8 };
        }

        static void Pdf(string file)
        {
            // Width lists four values, one per column. Each row below fills exactly four columns:
            // the title cell spans 4, the heading and data rows have four cells, and the footer
            // row has 1 + 3.
            Syralia.Controls.Report.Page page = new Syralia.Controls.Report.Page
            {
                Paper = "A4", Orientation = true, Left = 15, Right = 15, Top = 25, Bottom = 20, Width = "30,60,40,50",
                Header = "某某医院 输血记录", HeaderLeft = 15, HeaderTop = 12, HeaderFontSize = 12,
                Footer = "血库数据管理 打印", FooterLeft = 15, FooterBottom = 10, FooterFontSize = 9
            };
            // The Center segment holds one row of four data cells, and the footer row holds one
            // label and one data cell. The data array below is laid out to match: four values for
            // each record, then one final value.
            Syralia.Controls.Report.Body body = new Syralia.Controls.Report.Body
            {
                Header = new Syralia.Controls.Report.Segment { Rows = new[] {
                    new Syralia.Controls.Report.Row { Cells = new[] { Cell(false, "输血记录", "4111", 4) } },
                    new Syralia.Controls.Report.Row { Cells = new[] { Cell(false, "序号", "0110"), Cell(false, "姓名", "0110"), Cell(false, "血型", "0110"), Cell(false, "数量(ml)", "0110") } } } },
                Center = new Syralia.Controls.Report.Segment { Rows = new[] {
                    new Syralia.Controls.Report.Row { Cells = new[] { Cell(true, null, "0010"), Cell(true, null, "0000"), Cell(true, null, "0010"), Cell(true, null, "0020") } } } },
                Footer = new Syralia.Controls.Report.Segment { Rows = new[] {
                    new Syralia.Controls.Report.Row { Cells = new[] { Cell(false, "合计", "0010"), Cell(true, null, "0020", 3) } } } }
            };
            string[] names = { "张三", "李四", "王五", "赵六", "钱七", "孙八" };
            string[] types = { "A", "B", "O", "AB" };
            const int records = 60;
            // Four slots per record plus one for the footer: 60 × 4 + 1 = 241 entries. Records
            // fill indices 0 to 239 and the total goes at index 240.
            string[] data = new string[records * 4 + 1];
            int total = 0;
            for (int i = 0; i < records; i++)
            {
                // Row numbers are 1-based. Names repeat every 6 records and blood types every 4,
                // so record 7 is again 张三 and record 5 is again A.
                data[i * 4] = (i + 1).ToString();
                data[i * 4 + 1] = names[i % names.Length];
                data[i * 4 + 2] = types[i % types.Length];
                // The volume cycles with i % 3: i = 0 gives 200, i = 1 gives 300, i = 2 gives 400.
                // Over 60 records each value occurs 20 times, so total = 20 × (200 + 300 + 400) =
                // 18000.
                data[i * 4 + 3] = (200 + i % 3 * 100).ToString();
                total += 200 + i % 3 * 100;
            }
            data[records * 4] = total.ToString();
            Syralia.Controls.Pdf.PdfGenerator generator = new Syralia.Controls.Pdf.PdfGenerator(new Syralia.Controls.Report.Report { Page = page, Body = body }, data);
            generator.Color = System.Drawing.Color.FromArgb(235, 239, 250);
            // The PDF is produced only when Generate is called, after Color has been set, and its
            // returned bytes are written to the file in one step.
            System.IO.File.WriteAllBytes(file, generator.Generate().ToArray());
            Console.WriteLine("wrote " + file + ": " + records + " records, total " + total + " ml");
        }

        /// <summary>
        /// Every node gets Target "_blank". Link stays null for group nodes, which carry only
        /// children.
        /// </summary>
        static Syralia.Controls.SimpleTree.Node Node(string id, string name, string link = null)
        {
            Syralia.Controls.SimpleTree.Node node = new Syralia.Controls.SimpleTree.Node();
            node.Attributes.Id = id;
            node.Attributes.Name = name;
            node.Attributes.Link = link;
            node.Attributes.Target = "_blank";
            return node;
        }

        static void Menu(string file)
        {
            // The root node is set on Root separately. Tree.Nodes receives the top-level entries
            // in display order: home page, business data, then dictionary data, whose children
            // were added before they were attached.
            Syralia.Controls.SimpleTree.Tree tree = new Syralia.Controls.SimpleTree.Tree { Root = Node("0", "功能") };
            Syralia.Controls.SimpleTree.Node import = Node("1", "业务数据");
            import.Child.Add(Node("11", "用血申请", "Apply.aspx"));
            import.Child.Add(Node("12", "交叉配血", "Match.aspx"));
            Syralia.Controls.SimpleTree.Node dictionary = Node("2", "字典数据");
            dictionary.Child.Add(Node("21", "科室", "Office.aspx"));
            tree.Nodes.Add(Node("3", "首页", "Home.aspx"));
            tree.Nodes.Add(import);
            tree.Nodes.Add(dictionary);
            // The inline script written below defines M_over and M_out, whose names begin with
            // this ID "M".
            Syralia.Controls.SimpleTree.Menu menu = new Syralia.Controls.SimpleTree.Menu { ID = "M", DataSource = tree, Width = "200" };
            System.IO.StringWriter html = new System.IO.StringWriter();
            menu.RenderControl(new System.Web.UI.HtmlTextWriter(html));
            // The rendered markup is wrapped in a minimal page whose meta tag declares UTF-8.
            // File.WriteAllText without an encoding argument writes UTF-8, so the Chinese labels
            // match the declared charset.
            System.IO.File.WriteAllText(file, "<html><head><meta charset=\"utf-8\"><script>function M_over(c,l){c.style.background='#def';}function M_out(c,l){c.style.background='';}</script></head><body>" + html + "</body></html>");
            Console.WriteLine("wrote " + file);
        }
    }
}
