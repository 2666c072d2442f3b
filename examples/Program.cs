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
            string name = args.Length > 0 ? args[0] : "";
            switch (name)
            {
                case "authorization": Authorization(); return 0;
                case "json": Json(); return 0;
                case "model": Model(); return 0;
                default:
                    Console.WriteLine("usage: mono Examples.exe authorization|json|model");
                    return 1;
            }
        }

        static void Authorization()
        {
            Console.WriteLine("EncryptPassword(\"123456\") = " + Syralia.Authorization.EncryptPassword("123456"));
            string tmis = Syralia.Authorization.EncryptTMIS(3, 2, 1, "12345", 100);
            Console.WriteLine("EncryptTMIS(3, 2, 1, \"12345\", 100) = " + tmis);
            Console.WriteLine("DecryptTMIS(\"12345\", ...) = " + Syralia.Authorization.DecryptTMIS("12345", tmis));
            Console.WriteLine("DecryptTMIS(\"54321\", ...) = " + Syralia.Authorization.DecryptTMIS("54321", tmis));
            string rmis = Syralia.Authorization.EncryptRMIS(4, 3, 2, "67890", 80);
            Console.WriteLine("EncryptRMIS(4, 3, 2, \"67890\", 80) = " + rmis);
            Console.WriteLine("DecryptRMIS(\"67890\", ...) = " + Syralia.Authorization.DecryptRMIS("67890", rmis));
        }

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
            string text = "{\"Name\":\"李四\",\"Volume\":200.25,\"Bags\":[3,4],\"Date\":(1714552200000),\"Tags\":{\"ABO\":\"O\"}}";
            Donation back = (Donation)text.ToCSharp(typeof(Donation));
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
            foreach (string rh in new[] { "+", "-", "+ " })
            {
                BM.BloodCheckInfo check = new BM.BloodCheckInfo();
                check.BloodRh = rh;
                Console.WriteLine("BloodRh \"" + rh + "\": BloodRhName \"" + check.BloodRhName + "\"");
            }
            BM.DictionaryInfo dictionary = new BM.DictionaryInfo();
            dictionary.Name = "";
            dictionary.Spell = " ";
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
    }
}
