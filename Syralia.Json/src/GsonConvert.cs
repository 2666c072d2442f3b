/*
 * Public entry point of the library. The ToGson overloads hand an object to GsonSerialize and
 * return its StringBuilder output, and the ToCSharp overloads parse JSON text into objects of the
 * requested types through a GsonDeserializer. Each call builds its own serializer or deserializer,
 * so calls share no state.
 */
using System;
using System.Text;
using Syralia.Json.CSharpConverter;
namespace Syralia.Json
{
    /// <summary>
    /// Json轉換的類別.
    /// </summary>
    public static class GsonConvert
    {
        /// <summary>
        /// 轉換C#資料物件為Json文字物件.
        /// </summary>
        /// <param name="o">C#資料物件.</param>
        /// <returns>回傳Json文字物件.</returns>
        public static StringBuilder ToGson(object o)
        {
            // Same as the two-argument overload with jsonAttribute set to false.
            GsonSerialize serializer = new GsonSerialize(o, false);
            return serializer.Serialize();
        }

        /// <summary>
        /// 轉換C#資料物件為Json文字物件.
        /// </summary>
        /// <param name="o">C#資料物件.</param>
        /// <param name="jsonAttribute">是否依照指定屬性轉換.</param>
        /// <returns>回傳Json文字物件.</returns>
        public static StringBuilder ToGson(object o, bool jsonAttribute)
        {
            GsonSerialize serializer = new GsonSerialize(o, jsonAttribute);
            return serializer.Serialize();
        }

        /// <summary>
        /// 轉換Json文字物件為C#資料物件.
        /// </summary>
        /// <param name="value">Json文字物件.</param>
        /// <param name="type">C#資料類型.</param>
        /// <returns>回傳C#資料物件.</returns>
        public static object ToCSharp(string value, Type type)
        {
            // The single-type overload reuses the array form: the text is wrapped as one array
            // element and element 0 of the result is returned, so "5" is read as "[5]" with one
            // target type.
            string jsonValue = "[" + value + "]"; // 相容性需求

            return ToCSharp(jsonValue, new Type[] { type })[0];
        }

        /// <summary>
        /// 轉換Json文字物件為C#資料物件.
        /// </summary>
        /// <param name="value">Json文字物件.</param>
        /// <param name="types">C#資料類型陣列.</param>
        /// <returns>回傳C#資料物件陣列.</returns>
        public static object[] ToCSharp(string value, Type[] types)
        {
            // The deserializer is disposed in finally, so it is released whether parsing returns
            // or throws.
            GsonDeserializer deserializer = new GsonDeserializer();
            try
            {
                return deserializer.Deserialize(value, types);
            }
            finally
            {
                deserializer.Dispose();
            }
        }

        /// <summary>
        /// 轉換Json文字物件為C#資料物件.
        /// </summary>
        /// <param name="value">Json文字物件.</param>
        /// <param name="types">C#資料類型陣列.</param>
        /// <param name="spareString">剩餘文字.</param>
        /// <returns>回傳C#資料物件陣列.</returns>
        public static object[] ToCSharp(string value, Type[] types, out string spareString)
        {
            GsonDeserializer deserializer = new GsonDeserializer();
            try
            {
                // spareString is filled by the deserializer; finally still disposes it if
                // Deserialize throws.
                return deserializer.Deserialize(value, types, out spareString);
            }
            finally
            {
                deserializer.Dispose();
            }
        }
    }
}
