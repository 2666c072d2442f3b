/*
 * Static entry points that turn an object into JavaScript text via JavaScriptSerialize, and read
 * text back into objects of given types via a new CSharpSerialize per call, which is disposed even
 * when reading throws.
 */
using System.Text;

namespace Syralia.Json {
    public static class Converter {
        /// <summary>
        /// Same as the two-argument overload with jsonAttribute set to false.
        /// </summary>
        public static StringBuilder ToJavaScript(object o) {
            JavaScriptSerialize serializer = new JavaScriptSerialize(o, false);
            return serializer.Serialize();
        }

        public static StringBuilder ToJavaScript(object o, bool jsonAttribute) {
            JavaScriptSerialize serializer = new JavaScriptSerialize(o, jsonAttribute);
            return serializer.Serialize();
        }

        public static object ToCSharp(this string value, System.Type type) {
            // Wrapping in brackets makes the single value a one-element list matching the
            // one-entry type array, so element 0 is that value.
            value = "[" + value + "]";
            return ToCSharp(value, new System.Type[] { type })[0];
        }

        public static object[] ToCSharp(string value, System.Type[] types) {
            CSharpSerialize reader = new CSharpSerialize();
            try {
                return reader.Serialize(value, types);
            } finally {
                reader.Dispose();
            }
        }

        /// <summary>
        /// spareString is set by the reader's three-argument Serialize.
        /// </summary>
        public static object[] ToCSharp(string value, System.Type[] types, out string spareString) {
            CSharpSerialize reader = new CSharpSerialize();
            try {
                return reader.Serialize(value, types, out spareString);
            } finally {
                reader.Dispose();
            }
        }
    }
}
