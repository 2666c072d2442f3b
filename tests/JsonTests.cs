using System;
using System.Collections.Generic;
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
            return new Record { Name = "张三", Volume = 400.5m, Bags = new[] { 1, 2 }, Date = new DateTime(2024, 5, 1, 8, 30, 0, DateTimeKind.Local), Tags = new Dictionary<string, string> { { "ABO", "A" } } };
        }

        static void AssertSame(Record expected, Record actual)
        {
            Assert.Equal(expected.Name, actual.Name);
            Assert.Equal(expected.Volume, actual.Volume);
            Assert.Equal(expected.Bags, actual.Bags);
            Assert.Equal(expected.Date, actual.Date);
            Assert.Equal(expected.Tags, actual.Tags);
        }

        [Fact]
        public void ConverterWritesJavaScriptAndReadsDatesInParentheses()
        {
            string js = Converter.ToJavaScript(Sample()).ToString();
            long ms = (long)(Sample().Date.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds;
            Assert.Equal("{\"Name\":\"张三\",\"Volume\":400.5,\"Bags\":[1,2],\"Date\":(new Date(" + ms + "+(new Date()).getTimezoneOffset()*60000)),\"Tags\":{\"ABO\":\"A\"}}", js);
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

        [Fact]
        public void MalformedTextRaisesJsonExceptionWithTheResourceMessage()
        {
            const string endNotReached = "The end position of the grammatical analysis does not correspond to the length of the string.";
            Exception converter = Assert.ThrowsAny<Exception>(() => "{\"Name\":".ToCSharp(typeof(Record)));
            Assert.Equal("Syralia.Json.JsonException", converter.GetType().FullName);
            Assert.StartsWith(endNotReached, converter.Message);

            Exception gson = Assert.ThrowsAny<Exception>(() => GsonConvert.ToCSharp("{\"Bags\":[1,}", typeof(Record)));
            Assert.Equal("Syralia.Json.JsonException", gson.GetType().FullName);
            Assert.StartsWith("Array name or array row mismatch supplied array length.", gson.Message);

            Exception csharp = Assert.ThrowsAny<Exception>(() => CSharp.Deserialize("{\"Volume\":x}", typeof(Record)));
            Assert.Equal("Syralia.Json.JsonException", csharp.GetType().FullName);
            Assert.Equal("Type is null.[x]", csharp.Message);
        }
    }
}
