/*
 * Tests the three Syralia.Json readers and writers (GsonConvert, Converter, CSharp) against one
 * sample record and a set of edge inputs. Each round-trip test writes the sample, reads the text
 * back into a Record, and compares it field by field. The theory passes each reader's name through
 * Read, so every reader must handle the same cases: untyped values, nested lists, numeric keys, a
 * non-English culture and a refused table column. The remaining tests cover deleted table rows,
 * reference cycles and the message each reader raises on malformed text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading;
using Syralia.Json;
using Xunit;

namespace Tests
{
    public class JsonTests
    {
        public class Record
        {
            public string Name { get; set; }
            public decimal Volume { get; set; }
            public int[] Bags { get; set; }
            public DateTime Date { get; set; }
            public Dictionary<string, string> Tags { get; set; }
        }

        static Record Sample()
        {
            // Each call builds a fresh instance, so a test always compares against an untouched
            // copy; the non-ASCII name, the decimal, the local-kind date and the dictionary each
            // exercise a different part of the writers.
            return new Record { Name = "张三", Volume = 400.5m, Bags = new[] { 1, 2 }, Date = new DateTime(2024, 5, 1, 8, 30, 0, DateTimeKind.Local), Tags = new Dictionary<string, string> { { "ABO", "A" } } };
        }

        static void AssertSame(Record expected, Record actual)
        {
            Assert.Equal(expected.Name, actual.Name);
            Assert.Equal(expected.Volume, actual.Volume);
            // Assert.Equal compares arrays and dictionaries element by element, so equal contents
            // pass even though the instances differ.
            Assert.Equal(expected.Bags, actual.Bags);
            Assert.Equal(expected.Date, actual.Date);
            Assert.Equal(expected.Tags, actual.Tags);
        }

        [Fact]
        public void ConverterWritesJavaScriptAndReadsDatesInParentheses()
        {
            string js = Converter.ToJavaScript(Sample()).ToString();
            // Milliseconds from the Unix epoch to the sample's UTC instant; this is the number the
            // Converter embeds in its date expression.
            long ms = (long)(Sample().Date.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds;
            // The Converter writes the date as a JavaScript expression that adds the browser's
            // time-zone offset, so its output is not plain JSON.
            Assert.Equal("{\"Name\":\"张三\",\"Volume\":400.5,\"Bags\":[1,2],\"Date\":(new Date(" + ms + "+(new Date()).getTimezoneOffset()*60000)),\"Tags\":{\"ABO\":\"A\"}}", js);
            // Replacing the expression with the bare millisecond count gives text the reader can
            // parse; the read must still restore the same local DateTime.
            string text = js.Replace("new Date(" + ms + "+(new Date()).getTimezoneOffset()*60000)", ms.ToString());
            AssertSame(Sample(), (Record)text.ToCSharp(typeof(Record)));
        }

        [Fact]
        public void GsonRoundTrip()
        {
            string gson = GsonConvert.ToGson(Sample()).ToString();
            AssertSame(Sample(), (Record)GsonConvert.ToCSharp(gson, typeof(Record)));
        }

        [Fact]
        public void CSharpRoundTrip()
        {
            string cs = CSharp.Serialize(Sample());
            AssertSame(Sample(), (Record)CSharp.Deserialize(cs, typeof(Record)));
        }

        /// <summary>
        /// Any name other than "Gson" or "Converter" falls through to CSharp.Deserialize.
        /// </summary>
        static object Read(string reader, string text, Type type)
        {
            switch (reader)
            {
                case "Gson": return GsonConvert.ToCSharp(text, type);
                case "Converter": return text.ToCSharp(type);
                default: return CSharp.Deserialize(text, type);
            }
        }

        public class Holder
        {
            public object Value { get; set; }
        }

        [Theory]
        [InlineData("Gson")]
        [InlineData("Converter")]
        [InlineData("CSharp")]
        public void ReadersTakeUntypedValuesNestedListsNumberKeysInAnyCulture(string reader)
        {
            // Untyped values: an object, null, an array, an empty object.
            Hashtable table = (Hashtable)Read(reader, "{\"a\":{\"b\":1},\"c\":null,\"d\":[1,2],\"e\":{}}", typeof(Hashtable));
            // With no target type, an object becomes a Hashtable, an array becomes object[] and a
            // whole number becomes a long, so 1 must be compared as 1L.
            Assert.Equal(1L, ((Hashtable)table["a"])["b"]);
            Assert.True(table.ContainsKey("c") && table["c"] == null);
            Assert.Equal(new object[] { 1L, 2L }, table["d"]);
            Assert.Empty((Hashtable)table["e"]);
            // An object-typed property is filled the same way as an untyped value: [1,2] arrives
            // as object[] {1L, 2L}.
            Assert.Equal(new object[] { 1L, 2L }, ((Holder)Read(reader, "{\"Value\":[1,2]}", typeof(Holder))).Value);
            // In an untyped list an integer stays a long while 2.5 becomes a double.
            Assert.Equal(new ArrayList { 1L, 2.5 }, Read(reader, "[1,2.5]", typeof(ArrayList)));

            Assert.Equal(new[] { new List<int> { 1, 2 }, new List<int> { 3 } }, Read(reader, "[[1,2],[3]]", typeof(List<List<int>>)));
            // Unquoted numeric keys are converted to the dictionary's int key type.
            Assert.Equal(new Dictionary<int, string> { { 1, "a" }, { 2, "b" } }, Read(reader, "{1:\"a\",2:\"b\"}", typeof(Dictionary<int, string>)));

            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // de-DE uses a comma as the decimal separator, so a reader parsing with the
                // current culture would misread "400.5".
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                Assert.Equal(400.5m, ((Record)Read(reader, "{\"Volume\":400.5}", typeof(Record))).Volume);
                Assert.Equal(2.5, ((Hashtable)Read(reader, "{\"a\":2.5}", typeof(Hashtable)))["a"]);
            }
            finally
            {
                // The finally block puts the original culture back even when an assertion fails,
                // so later tests on this thread are not affected.
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = culture;
            }

            // A table column may only hold a plain data type.
            string column = "{\"Name\":\"T\",\"Column\":{\"A\":0},\"Columns\":[{\"Name\":\"A\",\"Type\":\"System.IO.FileInfo\"}],\"Rows\":[]}";
            // ThrowsAny accepts any exception type, so the type is then checked by its full name.
            Assert.Equal("Syralia.Json.JsonException", Assert.ThrowsAny<Exception>(() => Read(reader, column, typeof(DataTable))).GetType().FullName);
        }

        public class Node
        {
            public string Name { get; set; }
            public Node Parent { get; set; }
        }

        [Fact]
        public void WritersSkipDeletedRowsAndRefuseACycle()
        {
            DataTable table = new DataTable("T");
            table.Columns.Add("Id", typeof(int));
            table.Rows.Add(1);
            table.Rows.Add(2);
            // AcceptChanges makes both rows Unchanged, so Delete marks row 0 as Deleted instead of
            // removing it; each writer must skip it and emit only [[2]].
            table.AcceptChanges();
            table.Rows[0].Delete();
            Node node = new Node { Name = "child", Parent = new Node { Name = "parent" } };
            // Closing the loop child, parent, child gives the writers a reference cycle.
            node.Parent.Parent = node;
            // Each writer is wrapped as a function from object to string so the same two checks
            // run on all three.
            foreach (Func<object, string> write in new Func<object, string>[] { o => GsonConvert.ToGson(o).ToString(), o => Converter.ToJavaScript(o).ToString(), o => CSharp.Serialize(o) })
            {
                Assert.EndsWith("\"Rows\":[[2]]}", write(table));
                Assert.StartsWith("(Cannot be nested reoccurring.)[", Assert.ThrowsAny<Exception>(() => write(node)).Message);
            }
        }

        [Fact]
        public void MalformedTextRaisesJsonExceptionWithTheResourceMessage()
        {
            const string endNotReached = "The end position of the grammatical analysis does not correspond to the length of the string.";
            // The object is cut off after its first key, so parsing stops before the end of the
            // text.
            Exception converter = Assert.ThrowsAny<Exception>(() => "{\"Name\":".ToCSharp(typeof(Record)));
            Assert.Equal("Syralia.Json.JsonException", converter.GetType().FullName);
            Assert.StartsWith(endNotReached, converter.Message);

            Exception gson = Assert.ThrowsAny<Exception>(() => GsonConvert.ToCSharp("{\"Bags\":[1,}", typeof(Record)));
            Assert.Equal("Syralia.Json.JsonException", gson.GetType().FullName);
            Assert.StartsWith("Array name or array row mismatch supplied array length.", gson.Message);

            Exception csharp = Assert.ThrowsAny<Exception>(() => CSharp.Deserialize("{\"Volume\":x}", typeof(Record)));
            Assert.Equal("Syralia.Json.JsonException", csharp.GetType().FullName);
            // The CSharp reader's message is checked exactly: its text followed by the offending
            // token in brackets.
            Assert.Equal("Type is null.[x]", csharp.Message);
        }
    }
}
