using System.Text;

namespace Syralia.Json {
    public static class Converter {
        public static StringBuilder ToJavaScript(object o) {
            JavaScriptSerialize c = new JavaScriptSerialize(o, false);
            return c.Serialize();
        }

        public static StringBuilder ToJavaScript(object o, bool jsonAttribute) {
            JavaScriptSerialize c = new JavaScriptSerialize(o, jsonAttribute);
            return c.Serialize();
        }

        public static object ToCSharp(this string value, System.Type type) {
            // The single-type overload wraps the text in brackets so it reads as a one-element
            // array and reuses the array path; the first result is returned.
            value = "[" + value + "]";
            return ToCSharp(value, new System.Type[] { type })[0];
        }

        public static object[] ToCSharp(string value, System.Type[] types) {
            CSharpSerialize i = new CSharpSerialize();
            try {
                return i.Serialize(value, types);
            } finally {
                i.Dispose();
            }
        }

        /// <summary>
        /// spareString receives whatever text is left after the requested types are read.
        /// </summary>
        public static object[] ToCSharp(string value, System.Type[] types, out string spareString) {
            CSharpSerialize i = new CSharpSerialize();
            try {
                return i.Serialize(value, types, out spareString);
            } finally {
                i.Dispose();
            }
        }
    }
}
