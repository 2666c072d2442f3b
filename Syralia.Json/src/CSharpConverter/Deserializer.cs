/*
 * Parses JSON-like text into .NET values one character at a time. Each value is read either with a
 * requested type or, for object, by looking at its first character. The entry points strip the
 * outer bracket of an argument list, then read one value per requested type, stepping over a ','
 * between values. Every reader starts with the field character on the first character of its value
 * and returns with character on the first character after it, which is how callers find the ',',
 * ':', ']' or '}' that follows. No method steps over whitespace between tokens. The reader, the
 * lookahead character and the text cache are instance fields shared by all methods, so one
 * instance carries one parse at a time.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;

#endregion

namespace Syralia.Json.CSharpConverter {
    internal class Deserializer {
        /// <summary>
        /// Tick count of the JavaScript epoch in DateTime ticks. DeserializeDateTime adds it to a
        /// millisecond count that has been multiplied by 10000.
        /// </summary>
        private const long InitialJavaScriptDateTicks = 621355968000000000;
        /// <summary>
        /// Lookahead holding the last character read. Value readers start on a value's first
        /// character and leave this on the first character after the value. It is not reset between
        /// parses.
        /// </summary>
        private char character;
        /// <summary>
        /// Holds the text being parsed. Each entry point replaces it with a new reader over its own
        /// input.
        /// </summary>
        private StringReader stringReader;
        /// <summary>
        /// Text of the token being collected. NewCache replaces it, and PopCache reads it without
        /// clearing it, so error paths can report the same text again.
        /// </summary>
        private StringBuilder cache;

        public Deserializer()
        {
        }

        /// <summary>
        /// Wraps s in brackets only so the overload below can strip them again, so s itself is
        /// parsed as the one value. For s = "5" and int, the inner text is "5" and the result is 5.
        /// </summary>
        internal object Deserialize(string s, Type type)
        {
            string[] convString = new[] { "[" + s + "]" };
            return Deserialize(string.Concat(convString), new[] {type})[0];
        }

        /// <summary>
        /// Reads consecutive values, one per entry in types. The first and last characters of s are
        /// dropped without checking them, so [1,"a"] with int and string gives 1 and "a". An s
        /// shorter than two characters makes Substring throw ArgumentOutOfRangeException. Text
        /// after the last requested value is ignored.
        /// </summary>
        internal object[] Deserialize(string s, Type[] types)
        {
            if (s == null) {
                throw new ArgumentNullException("s");
            }

            if (types == null) {
                throw new ArgumentNullException("types");
            }

            stringReader = new StringReader(s.Substring(1, s.Length-2));
            // Primes character with the first character, so the first value reader starts on it.
            ReadChar();

            var result = new object[types.Length];
            for (int i = 0; i < types.Length; i++) {
                // A ',' left by the previous value is stepped over so the next reader starts on
                // its own first character. A ',' as the very last character throws E001.
                if (character == ',' && !ReadChar()) {
                    throw ExceptionManager.Raise("E001", null);
                }
                result[i] = Deserialize(types[i]);
            }

            return result;
        }

        /// <summary>
        /// Like the overload above, but only the leading character is dropped, and everything after
        /// the last requested value comes back in spareString. For "[1,2]rest" with int and int,
        /// the second Int32 read stops on ']', so spareString is "rest".
        /// </summary>
        internal object[] Deserialize(string s, Type[] types, out string spareString)
        {
            if (s == null) {
                throw new ArgumentNullException("s");
            }

            if (types == null) {
                throw new ArgumentNullException("types");
            }

            stringReader = new StringReader(s.Substring(1));
            ReadChar();

            var result = new object[types.Length];
            for (int i = 0; i < types.Length; i++) {
                if (character == ',' && !ReadChar()) {
                    throw ExceptionManager.Raise("E001", null);
                }
                result[i] = Deserialize(types[i]);
            }

            var stringBuilder = new StringBuilder();
            // Each pass begins with a fresh read, so the lookahead left by the last value (the ']'
            // in the example above) is consumed and not appended.
            while (ReadChar()) {
                stringBuilder.Append(character);
            }

            spareString = stringBuilder.ToString();

            return result;
        }

        private void NewCache()
        {
            cache = new StringBuilder();
        }

        /// <summary>
        /// Appends the lookahead unless it is '\0', so a character that was never set adds nothing.
        /// </summary>
        private void PushCache()
        {
            if (character == '\0') {
            } else {
                cache.Append(character);
            }
        }

        /// <summary>
        /// Appends without any test. It is used to put back the backslash of an unrecognised
        /// escape.
        /// </summary>
        private void PushCache(char c)
        {
            cache.Append(c);
        }

        /// <summary>
        /// Does not clear the cache, so a second call after a failed parse returns the same text
        /// for the error message.
        /// </summary>
        private string PopCache()
        {
            return cache.ToString();
        }

        /// <summary>
        /// At end of input this returns false and character keeps the last character read. Callers
        /// must test the return value, not character alone.
        /// </summary>
        private bool ReadChar()
        {
            int c = stringReader.Read();
            if (c == -1) {
                return false;
            }
            character = (char) c;
            return true;
        }

        /// <summary>
        /// Skips forward until c has been read and is left in character, or until input ends. With
        /// isAppend, each consumed character, c included, is added to the cache. It stops at the
        /// first c, with no regard to nesting or quotes.
        /// </summary>
        private void ReadChar(char c, bool isAppend)
        {
            if (isAppend) {
                while (ReadChar()) {
                    PushCache();
                    if (character == c) {
                        break;
                    }
                }
            } else {
                while (ReadChar()) {
                    if (character == c) {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Called with character on 'n'. The next three characters must be u, l, l, and then one
        /// more is read so that character lands after the literal. It returns true or throws E006,
        /// which reports whatever the cache last held.
        /// </summary>
        private bool ReadNull()
        {
            if (!ReadChar() || character != 'u' || !ReadChar() || character != 'l' || !ReadChar() || character != 'l') {
                throw ExceptionManager.Raise("E006", null, PopCache());
            }

            // The result of this read is not tested, so "null" at the very end of input is
            // accepted, with character left on the final 'l'.
            ReadChar();
            return true;
        }

        /// <summary>
        /// Called with character on 'u'. It checks the eight characters of "ndefined" and then
        /// needs one more character to exist, so "undefined" as the last text of the input throws
        /// E023. On success, character is on the first character after the literal.
        /// </summary>
        private bool ReadUndefined()
        {
            if (!ReadChar()
                || character != 'n' || !ReadChar()
                || character != 'd' || !ReadChar()
                || character != 'e' || !ReadChar()
                || character != 'f' || !ReadChar()
                || character != 'i' || !ReadChar()
                || character != 'n' || !ReadChar()
                || character != 'e' || !ReadChar()
                || character != 'd'
                || !ReadChar()) {
                throw ExceptionManager.Raise("E023", null, PopCache());
            }

            return true;
        }

        /// <summary>
        /// Untyped value, chosen by its first character: t or f is a boolean, '(' a date, a quote a
        /// string, '[' an object array, '{' a Hashtable, n null, anything else a number.
        /// </summary>
        private object Deserialize()
        {
            // 'u' has no case here, so an untyped "undefined" reaches DeserializeNumber and fails
            // with E022.
            switch (character) {
                case 'f':
                case 't':
                    return DeserializeBoolean();
                case '(':
                    return DeserializeDateTime();
                case '\"':
                    return DeserializeString();
                case '[':
                    return DeserializeArray();
                case '{':
                    // Untyped objects become a Hashtable whose keys and values are themselves read
                    // untyped.
                    return DeserializeIDictionary(typeof(Hashtable));
                case 'n':
                    ReadNull();
                    return null;
                default:
                    return DeserializeNumber();
            }
        }

        /// <summary>
        /// Typed dispatch by TypeCode. An enum reports its underlying type's code, so it is read
        /// and returned as that integer type rather than as the enum. Nullable, generic, array,
        /// DataTable, DataSet and class types report Object and go to DeserializeExtend. For the
        /// DBNull or Empty codes nothing is read, and null comes back with character unchanged.
        /// </summary>
        private object Deserialize(Type type)
        {
            switch (Type.GetTypeCode(type)) {
                case TypeCode.Boolean:
                    return DeserializeBoolean();
                case TypeCode.SByte:
                    return DeserializeSByte();
                case TypeCode.Byte:
                    return DeserializeByte();
                case TypeCode.Int16:
                    return DeserializeInt16();
                case TypeCode.UInt16:
                    return DeserializeUInt16();
                case TypeCode.Int32:
                    return DeserializeInt32();
                case TypeCode.UInt32:
                    return DeserializeUInt32();
                case TypeCode.Int64:
                    return DeserializeInt64();
                case TypeCode.UInt64:
                    return DeserializeUInt64();
                case TypeCode.Single:
                    return DeserializeSingle();
                case TypeCode.Double:
                    return DeserializeDouble();
                case TypeCode.Decimal:
                    // A decimal read can yield null, which is returned as null rather than as a
                    // boxed decimal.
                    return DeserializeDecimal();
                case TypeCode.DateTime:
                    // Likewise for dates: empty text or the null literal comes back as null.
                    return DeserializeDateTime();
                case TypeCode.Char:
                    return DeserializeChar();
                case TypeCode.String:
                    return DeserializeString();
                case TypeCode.Object:
                    return DeserializeExtend(type);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Called with character on 't' or 'f'. The literal must be spelled exactly in lowercase;
        /// 'T' or any other first character throws E025 naming that character.
        /// </summary>
        private bool DeserializeBoolean()
        {
            if (character == 't') {
                NewCache();
                PushCache();
                // The read runs before the count test, so after "rue" one more character is read
                // and left in character. For "true,1" the lookahead ends on ','. The false branch
                // works the same way with four letters.
                for (int i = 0; ReadChar() && i < 3; i++) {
                    PushCache();
                }

                if (PopCache() == "true") {
                    return true;
                }

                // Any other spelling, such as "trux", throws E024 with the collected text. The
                // false branch throws E002 the same way.
                throw ExceptionManager.Raise("E024", null, PopCache());
            }

            if (character == 'f') {
                NewCache();
                PushCache();
                for (int i = 0; ReadChar() && i < 4; i++) {
                    PushCache();
                }

                if (PopCache() == "false") {
                    return false;
                }

                throw ExceptionManager.Raise("E002", null, PopCache());
            }

            throw ExceptionManager.Raise("E025", null, character.ToString(Thread.CurrentThread.CurrentCulture));
        }

        /// <summary>
        /// Collects from the current character up to, but not including, the next '}', ']', ',' or
        /// ':' after a key (or end of input), then parses with the current culture. The delimiter
        /// stays in character. Out-of-range text, such as "300" for sbyte, fails TryParse and
        /// throws.
        /// </summary>
        private sbyte DeserializeSByte()
        {
            NewCache();
            PushCache();
            while (ReadChar() && character != '}' && character != ']' && character != ',' && character != ':') {
                PushCache();
            }

            sbyte result;
            // TryParse here uses the current culture and integer style, so a leading sign is
            // accepted but a decimal point or exponent is not: "-5" gives -5, while "5.0" throws
            // E016.
            if (sbyte.TryParse(PopCache(), out result)) {
                return result;
            }

            throw ExceptionManager.Raise("E016", null, PopCache());
        }

        /// <summary>
        /// Same scan as DeserializeSByte. It accepts 0 to 255, so "-1" or "256" throws E003.
        /// </summary>
        private byte DeserializeByte()
        {
            NewCache();
            PushCache();
            while (ReadChar() && character != '}' && character != ']' && character != ',' && character != ':') {
                PushCache();
            }

            byte result;
            if (byte.TryParse(PopCache(), out result)) {
                return result;
            }

            throw ExceptionManager.Raise("E003", null, PopCache());
        }

        /// <summary>
        /// Same scan, with a range of -32768 to 32767. Failures throw E013.
        /// </summary>
        private Int16 DeserializeInt16()
        {
            NewCache();
            PushCache();
            while (ReadChar() && character != '}' && character != ']' && character != ',' && character != ':') {
                PushCache();
            }

            Int16 result;
            if (Int16.TryParse(PopCache(), out result)) {
                return result;
            }

            throw ExceptionManager.Raise("E013", null, PopCache());
        }

        /// <summary>
        /// Same scan, with a range of 0 to 65535. Failures throw E019.
        /// </summary>
        private UInt16 DeserializeUInt16()
        {
            NewCache();
            PushCache();
            while (ReadChar() && character != '}' && character != ']' && character != ',' && character != ':') {
                PushCache();
            }

            UInt16 result;
            if (UInt16.TryParse(PopCache(), out result)) {
                return result;
            }

            throw ExceptionManager.Raise("E019", null, PopCache());
        }

        /// <summary>
        /// Same scan. For "12}" it collects "12" and leaves character on '}' for the enclosing
        /// object loop. Failures throw E014.
        /// </summary>
        private Int32 DeserializeInt32()
        {
            NewCache();
            PushCache();
            while (ReadChar() && character != '}' && character != ']' && character != ',' && character != ':') {
                PushCache();
            }

            Int32 result;
            if (Int32.TryParse(PopCache(), out result)) {
                return result;
            }

            throw ExceptionManager.Raise("E014", null, PopCache());
        }

        /// <summary>
        /// Same scan. A negative value such as "-1" fails and throws E020.
        /// </summary>
        private UInt32 DeserializeUInt32()
        {
            NewCache();
            PushCache();
            while (ReadChar() && character != '}' && character != ']' && character != ',' && character != ':') {
                PushCache();
            }

            UInt32 result;
            if (UInt32.TryParse(PopCache(), out result)) {
                return result;
            }

            throw ExceptionManager.Raise("E020", null, PopCache());
        }

        /// <summary>
        /// Same scan. "9223372036854775808" is one past Int64.MaxValue and throws E015.
        /// </summary>
        private Int64 DeserializeInt64()
        {
            NewCache();
            PushCache();
            while (ReadChar() && character != '}' && character != ']' && character != ',' && character != ':') {
                PushCache();
            }

            Int64 result;
            if (Int64.TryParse(PopCache(), out result)) {
                return result;
            }

            throw ExceptionManager.Raise("E015", null, PopCache());
        }

        /// <summary>
        /// Same scan, unsigned 64-bit. Failures throw E021.
        /// </summary>
        private UInt64 DeserializeUInt64()
        {
            NewCache();
            PushCache();
            while (ReadChar() && character != '}' && character != ']' && character != ',' && character != ':') {
                PushCache();
            }

            UInt64 result;
            if (UInt64.TryParse(PopCache(), out result)) {
                return result;
            }

            throw ExceptionManager.Raise("E021", null, PopCache());
        }

        /// <summary>
        /// Unlike the integer readers, this parses with the invariant culture, so '.' is the
        /// decimal separator. Float allows a sign and an exponent, so "1.5e3" gives 1500.
        /// AllowThousands seldom matters because a ',' already ends the token. Failures throw E017.
        /// </summary>
        private Single DeserializeSingle()
        {
            NewCache();
            PushCache();
            while (ReadChar() && character != '}' && character != ']' && character != ',' && character != ':') {
                PushCache();
            }

            Single result;
            if (Single.TryParse(PopCache(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result)) {
                return result;
            }

            throw ExceptionManager.Raise("E017", null, PopCache());
        }

        /// <summary>
        /// Same styles and culture as DeserializeSingle. Failures throw E009.
        /// </summary>
        private double DeserializeDouble()
        {
            NewCache();
            PushCache();
            while (ReadChar() && character != '}' && character != ']' && character != ',' && character != ':') {
                PushCache();
            }

            double result;
            if (double.TryParse(PopCache(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result)) {
                return result;
            }

            throw ExceptionManager.Raise("E009", null, PopCache());
        }

        /// <summary>
        /// Returns null for empty text or for the literal null in any letter case with surrounding
        /// space, so "NULL" is accepted. NumberStyles.Number allows no exponent, so "1e3" throws
        /// E008, while "1.25" gives 1.25.
        /// </summary>
        private decimal? DeserializeDecimal()
        {
            NewCache();
            PushCache();
            while (ReadChar() && character != '}' && character != ']' && character != ',' && character != ':') {
                PushCache();
            }

            decimal result;
            string input = PopCache();
            if (string.IsNullOrEmpty(input) || input.Trim().ToUpper() == "NULL") {
                return null;
            }

            if (decimal.TryParse(input, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) {
                return result;
            }

            throw ExceptionManager.Raise("E008", null, PopCache());
        }

        /// <summary>
        /// Expects the form (milliseconds). For "(1000)", the parentheses are stripped and 1000 ×
        /// 10000 = 10,000,000 ticks, one second past the epoch, is added to
        /// InitialJavaScriptDateTicks. The result is taken as UTC and converted to local time. Null
        /// text gives null; text without both parentheses throws E007.
        /// </summary>
        private DateTime? DeserializeDateTime()
        {
            NewCache();
            PushCache();
            while (ReadChar() && character != '}' && character != ']' && character != ',' && character != ':') {
                PushCache();
            }

            string input = PopCache();
            if (string.IsNullOrEmpty(input) || input.Trim().ToUpper() == "NULL") {
                return null;
            }

            if (input.StartsWith("(") && input.EndsWith(")")) {
                input = input.Substring(1, input.Length - 2);
                // A non-numeric inner text, or a tick count outside DateTime's range, throws
                // inside the try and is reported as E007 with the stripped text.
                try {
                    return new DateTime(Convert.ToInt64(input, CultureInfo.InvariantCulture)*Convert.ToInt64(10000, CultureInfo.InvariantCulture) + InitialJavaScriptDateTicks, DateTimeKind.Utc).ToLocalTime();
                } catch {
                    throw ExceptionManager.Raise("E007", null, input);
                }
            }

            throw ExceptionManager.Raise("E007", null, input);
        }

        /// <summary>
        /// Reads a quoted string the same way as DeserializeString and requires exactly one
        /// character after escapes. "a" gives 'a' and "\n" gives a newline, while "ab" or an empty
        /// string throws E000. The opening quote is never checked or cached; the first read moves
        /// past it.
        /// </summary>
        private char DeserializeChar()
        {
            NewCache();
            while (ReadChar() && character != '\"') {
                if (character == '\\' && ReadChar()) {
                    switch (character) {
                        case '\"':
                            PushCache();
                            break;
                        case '\\':
                            PushCache();
                            break;
                        case 'b':
                            character = '\b';
                            PushCache();
                            break;
                        case 'f':
                            character = '\f';
                            PushCache();
                            break;
                        case 'n':
                            character = '\n';
                            PushCache();
                            break;
                        case 'r':
                            character = '\r';
                            PushCache();
                            break;
                        case 't':
                            character = '\t';
                            PushCache();
                            break;
                        default:
                            PushCache('\\');
                            PushCache();
                            break;
                    }
                } else {
                    PushCache();
                }
            }

            // Steps past the closing quote so character is on what follows.
            ReadChar();

            char result;
            if (char.TryParse(PopCache(), out result)) {
                return result;
            }

            throw ExceptionManager.Raise("E000", null, PopCache());
        }

        private string DeserializeString()
        {
            NewCache();
            switch (character) {
                case '\"':
                    while (ReadChar() && character != '\"') {
                        if (character == '\\' && ReadChar()) {
                            switch (character) {
                                case '\"':
                                    PushCache();
                                    break;
                                case '\\':
                                    PushCache();
                                    break;
                                case 'b':
                                    character = '\b';
                                    PushCache();
                                    break;
                                case 'f':
                                    character = '\f';
                                    PushCache();
                                    break;
                                case 'n':
                                    character = '\n';
                                    PushCache();
                                    break;
                                case 'r':
                                    character = '\r';
                                    PushCache();
                                    break;
                                case 't':
                                    character = '\t';
                                    PushCache();
                                    break;
                                default:
                                    PushCache('\\');
                                    PushCache();
                                    break;
                            }
                        } else {
                            PushCache();
                        }
                    }

                    // Moves past the closing quote. For a key, this leaves character on the ':'
                    // that the object loops test next.
                    ReadChar();
                    return PopCache();
                case 'n':
                    if (ReadNull()) {
                        return null;
                    }

                    throw ExceptionManager.Raise("E016", null, PopCache());
                // Both null and undefined give a null string.
                case 'u':
                    if (ReadUndefined()) {
                        return null;
                    }

                    throw ExceptionManager.Raise("E023", null, PopCache());
                // Any other first character, such as a digit for a string-typed value, throws
                // E018.
                default:
                    throw ExceptionManager.Raise("E018", null, PopCache());
            }
        }

        /// <summary>
        /// Untyped number. A '.' anywhere selects double, otherwise Int64. "2.5" gives 2.5, "25"
        /// gives 25L, and "1e3" has no dot, so it is parsed as Int64 and fails with E022. Uses
        /// the invariant number format, as the serializers write it.
        /// </summary>
        private object DeserializeNumber()
        {
            NewCache();
            PushCache();
            while (ReadChar() && character != '}' && character != ']' && character != ',' && character != ':') {
                PushCache();
            }

            // Overflow also lands in the catch: "9223372036854775808" has no dot, overflows
            // Int64.Parse and throws E022.
            try {
                string s = PopCache();
                if (s.Contains(".")) {
                    return double.Parse(s, CultureInfo.InvariantCulture);
                }

                return Int64.Parse(s, CultureInfo.InvariantCulture);
            } catch {
                throw ExceptionManager.Raise("E022", null, PopCache());
            }
        }

        /// <summary>
        /// Order matters. Object goes untyped first, then any generic type (Nullable&lt;T&gt;,
        /// List&lt;T&gt;, Dictionary&lt;K,V&gt; and others), then DataTable and DataSet, and only
        /// after that does the first character decide. Arrays are not generic types, so int[]
        /// reaches the '[' case here.
        /// </summary>
        private object DeserializeExtend(Type type)
        {
            if (type == typeof(object)) {
                return Deserialize();
            }

            if (type.IsGenericType) {
                return DeserializeGeneric(type);
            }

            if (type == typeof(DataTable)) {
                return DeserializeDataTable();
            }

            if (type == typeof(DataSet)) {
                return DeserializeDataSet();
            }

            switch (character) {
                case '[':
                    return DeserializeIList(type);
                case '{':
                    // A non-generic type opened with '{' is filled as a dictionary when it
                    // implements IDictionary, otherwise member by member through reflection.
                    if (typeof(IDictionary).IsAssignableFrom(type)) {
                        return DeserializeIDictionary(type);
                    }

                    return DeserializeObject(type);
                case 'n':
                    if (ReadNull()) {
                        return null;
                    }

                    throw ExceptionManager.Raise("E006", null, PopCache());
                default:
                    // Any other start, such as a quote or a digit for a class type, is read
                    // untyped, and whatever that produces is returned.
                    return Deserialize();
            }
        }

        /// <summary>
        /// Non-generic dictionary, started on '{'. Keys and values are read untyped, so they come
        /// back as bool, string, DateTime?, long, double, object[], Hashtable or null. Each pass
        /// steps past the '{' or ','; "{}" gives an empty dictionary.
        /// </summary>
        private IDictionary DeserializeIDictionary(Type type)
        {
            // Activator needs a public parameterless constructor on type.
            var result = (IDictionary) Activator.CreateInstance(type);
            while (character != '}') {
                if (ReadChar()) {
                    if (character == '}') {
                        break;
                    }

                    object key = Deserialize();
                    if (character == ':' && ReadChar()) {
                        object value = Deserialize();
                        // For a Hashtable, a repeated key makes Add throw ArgumentException, and a
                        // null key throws ArgumentNullException. For example, {"a":1} yields a
                        // Hashtable mapping "a" to 1L.
                        result.Add(key, value);
                    } else {
                        throw ExceptionManager.Raise("E011", null);
                    }
                } else {
                    throw ExceptionManager.Raise("E011", null);
                }
            }

            ReadChar();
            return result;
        }

        /// <summary>
        /// Non-generic list, started on '['. The element type comes from the array type, or is
        /// object for list types such as ArrayList. Arrays are collected in an ArrayList and
        /// converted at the end, so for int[] and "[1,2]" each digit goes through
        /// Deserialize(typeof(int)), and ToArray gives an int[] of 1 and 2.
        /// </summary>
        private IList DeserializeIList(Type type)
        {
            IList result;
            Type elementType = type.GetElementType() ?? typeof(object);
            if (type.IsArray) {
                result = new ArrayList();
            } else {
                result = (IList) Activator.CreateInstance(type);
            }

            if (ReadChar() && character != ']') {
                while (character != ']') {
                    // Booleans, dates and strings are read by their own first character whatever
                    // the element type is. ToArray then throws InvalidCastException if one of them
                    // does not fit an array's element type.
                    switch (character) {
                        case 'f':
                        case 't':
                            result.Add(DeserializeBoolean());
                            break;
                        case '(':
                            result.Add(DeserializeDateTime());
                            break;
                        case '\"':
                            result.Add(DeserializeString());
                            break;
                        case '{':
                            result.Add(Deserialize(elementType));
                            break;
                        case '[':
                            result.Add(Deserialize(elementType));
                            break;
                        case 'n':
                            if (ReadNull()) {
                                result.Add(null);
                            } else {
                                throw ExceptionManager.Raise("E006", null, PopCache());
                            }
                            break;
                        default:
                            // Numbers for object elements are read untyped, as long or double;
                            // otherwise they use the element type's own reader.
                            if (elementType == typeof(object))
                                result.Add(DeserializeNumber());
                            else
                                result.Add(Deserialize(elementType));
                            break;
                    }

                    // Steps past the ',' after each element. A ',' at end of input throws E012.
                    if (character == ',' && !ReadChar()) {
                        throw ExceptionManager.Raise("E012", null);
                    }
                }

                // Moves past the closing ']'.
                ReadChar();
            } else {
                // Empty list: the ']' just read is stepped over.
                ReadChar();
            }

            if (type.IsArray) {
                return ((ArrayList) result).ToArray(elementType);
            }

            return result;
        }

        /// <summary>
        /// Fills a new instance of type member by member. Each pass must find a quote right after
        /// the '{' or ','. The key is resolved through Serialize.GetMemberInfo and its value read
        /// with the member's type, so nested values recurse through Deserialize(Type). "{}" reads
        /// '}' and breaks, giving the instance as constructed.
        /// </summary>
        private object DeserializeObject(Type type)
        {
            object result = Activator.CreateInstance(type);
            while (character != '}') {
                if (ReadChar() && character == '\"') {
                    string key = DeserializeString();
                    if (character == ':' && ReadChar()) {
                        MemberInfo member = Serialize.GetMemberInfo(type, key);
                        if (member == null) {
                            // An unknown key stops the parse with E010 naming the type and key,
                            // rather than being skipped.
                            throw ExceptionManager.Raise("E010", null, type.FullName + "/" + key);
                        }
                        Type memberType = Serialize.GetMemberType(member);
                        var value = Deserialize(memberType);
                        // The object returned by SetMemberValue is kept, and the next member is
                        // set on it.
                        result = Serialize.SetMemberValue(result, member, value, null);
                    } else {
                        throw ExceptionManager.Raise("E010", null, type.FullName + "/" + key);
                    }
                } else if (character != '}') {
                    // Reached when the character after '{' or ',' is neither a quote nor '}', such
                    // as an unquoted key or a space.
                    throw ExceptionManager.Raise("E010", null, PopCache());
                } else {
                    break;
                }
            }

            ReadChar();
            return result;
        }

        /// <summary>
        /// Untyped arrays come back as object[], since the element type resolves to object.
        /// </summary>
        private object DeserializeArray()
        {
            return DeserializeIList(typeof(object[]));
        }

        /// <summary>
        /// Nullable&lt;T&gt; reads null or a T. Other generic types go by the first character: '['
        /// a list, '{' a dictionary or object, n null; any other start throws E010.
        /// </summary>
        private object DeserializeGeneric(Type type)
        {
            object result;

            Type typeDefinition = type.GetGenericTypeDefinition();
            if (typeDefinition == typeof(Nullable<>)) {
                switch (character) {
                    case 'n':
                        if (ReadNull()) {
                            result = null;
                        } else {
                            throw ExceptionManager.Raise("E006", null, PopCache());
                        }
                        break;
                    default:
                        // The value is read with T's reader and returned boxed as T, so int? from
                        // "5" gives 5.
                        result = Deserialize(type.GetGenericArguments()[0]);
                        break;
                }
            } else {
                switch (character) {
                    case '[':
                        result = DeserializeGenericIList(type);
                        break;
                    case '{':
                        if (typeof(IDictionary).IsAssignableFrom(type)) {
                            result = DeserializeGenericIDictionary(type);
                        } else {
                            result = DeserializeGenericObject(type);
                        }

                        break;
                    case 'n':
                        if (ReadNull()) {
                            result = null;
                        } else {
                            throw ExceptionManager.Raise("E006", null, PopCache());
                        }
                        break;
                    default:
                        throw ExceptionManager.Raise("E010", null, PopCache());
                }
            }

            return result;
        }

        /// <summary>
        /// Generic list. The element type is the first generic argument, so List&lt;double&gt;
        /// reads each number with the double reader.
        /// </summary>
        private IList DeserializeGenericIList(Type type)
        {
            IList result;
            Type elementType = type.GetGenericArguments()[0];
            if (type.IsArray) {
                result = new ArrayList();
            } else {
                result = (IList) Activator.CreateInstance(type);
            }

            if (ReadChar() && character != ']') {
                while (character != ']') {
                    // There is no 'n' case, so null reaches the default branch. For List<string>,
                    // DeserializeString gives null, while for List<int> the Int32 reader collects
                    // "null" and throws E014.
                    switch (character) {
                        case 'f':
                        case 't':
                            // Booleans, dates and strings are added whatever T is. A List<T>
                            // rejects a value of the wrong type with ArgumentException.
                            result.Add(DeserializeBoolean());
                            break;
                        case '(':
                            result.Add(DeserializeDateTime());
                            break;
                        case '\"':
                            result.Add(DeserializeString());
                            break;
                        case '{':
                            result.Add(Deserialize(elementType));
                            break;
                        case '[':
                            result.Add(Deserialize(elementType));
                            break;
                        default:
                            if (elementType == typeof(object))
                                result.Add(Deserialize());
                            else
                                result.Add(Deserialize(elementType));
                            break;
                    }

                    if (character == ',' && !ReadChar()) {
                        throw ExceptionManager.Raise("E012", null);
                    }
                }
                ReadChar();
            } else ReadChar();

            if (type.IsArray) {
                return ((ArrayList) result).ToArray(elementType);
            }

            return result;
        }

        /// <summary>
        /// Generic dictionary whose keys and values are read with the first and second generic
        /// arguments. Dictionary&lt;int,string&gt; therefore needs unquoted keys: {1:"a"} works
        /// because the Int32 scan stops at ':', while {"1":"a"} collects the quotes and throws
        /// E014.
        /// </summary>
        private IDictionary DeserializeGenericIDictionary(Type type)
        {
            var result = (IDictionary) Activator.CreateInstance(type);
            while (character != '}') {
                if (ReadChar()) {
                    if (character != '}') {
                        Type[] keyValueType = type.GetGenericArguments();

                        object key = Deserialize(keyValueType[0]);
                        if (character == ':' && ReadChar()) {
                            object value = Deserialize(keyValueType[1]);
                            // A Dictionary<TKey,TValue> rejects a repeated key with
                            // ArgumentException.
                            result.Add(key, value);
                        } else {
                            throw ExceptionManager.Raise("E011", null);
                        }
                    } else {
                        break;
                    }
                } else {
                    throw ExceptionManager.Raise("E011", null);
                }
            }

            ReadChar();
            return result;
        }

        /// <summary>
        /// Same member-by-member loop as DeserializeObject, reached for generic types that are not
        /// dictionaries.
        /// </summary>
        private object DeserializeGenericObject(Type type)
        {
            object result = Activator.CreateInstance(type);
            while (character != '}') {
                if (ReadChar() && character == '\"') {
                    string key = DeserializeString();
                    if (character == ':' && ReadChar()) {
                        MemberInfo member = Serialize.GetMemberInfo(type, key);
                        if (member == null) {
                            throw ExceptionManager.Raise("E010", null, type.FullName + "/" + key);
                        }
                        Type memberType = Serialize.GetMemberType(member);
                        var value = Deserialize(memberType);
                        result = Serialize.SetMemberValue(result, member, value, null);
                    } else {
                        throw ExceptionManager.Raise("E010", null, type.FullName + "/" + key);
                    }
                } else if (character != '}') {
                    throw ExceptionManager.Raise("E010", null, PopCache());
                } else {
                    break;
                }
            }

            ReadChar();
            return result;
        }

        /// <summary>
        /// DataSet from an object with the keys Name and Tables. Whatever follows '{' or ',' must
        /// be a quoted key followed by ':'; otherwise, or for any other key, E004 is thrown. Keys
        /// left out keep the defaults, and the locale is set to the current culture.
        /// </summary>
        private DataSet DeserializeDataSet()
        {
            DataSet result = new DataSet();
            result.Locale = CultureInfo.CurrentCulture;
            while (character != '}') {
                if (ReadChar() && character == '\"') {
                    string key = DeserializeString();
                    if (character == ':' && ReadChar()) {
                        switch (key) {
                            case "Name":
                                result.DataSetName = DeserializeString();
                                break;
                            case "Tables":
                                // Tables may be null or an array whose elements are table objects
                                // or null. Null elements are skipped, not added.
                                switch (character) {
                                    case '[':
                                        if (ReadChar()) {
                                            while (character != ']') {
                                                switch (character) {
                                                    case '{':
                                                        result.Tables.Add(DeserializeDataTable());
                                                        break;
                                                    case 'n':
                                                        ReadNull();
                                                        break;
                                                    default:
                                                        throw ExceptionManager.Raise("E004", null);
                                                }

                                                if (character == ',' && !ReadChar()) {
                                                    throw ExceptionManager.Raise("E004", null);
                                                }
                                            }

                                            // Steps past the ']' of the tables array.
                                            ReadChar();
                                        }

                                        break;
                                    case 'n':
                                        ReadNull();

                                        break;
                                    default:
                                        throw ExceptionManager.Raise("E004", null);
                                }

                                break;
                            default:
                                throw ExceptionManager.Raise("E004", null);
                        }
                    } else {
                        throw ExceptionManager.Raise("E004", null);
                    }
                } else {
                    throw ExceptionManager.Raise("E004", null);
                }
            }

            ReadChar();
            return result;
        }

        /// <summary>
        /// Called with character on the first character after a column object's '{'. Reads Name and
        /// Type; any other key throws E005. An empty object, where no key is read, returns null so
        /// the caller adds no column.
        /// </summary>
        private DataColumn DeserializeDataColumn()
        {
            var result = new DataColumn();
            string key = null;

            while (character != '}' && character == '\"') {
                key = DeserializeString();
                switch (key) {
                    case "Name":
                        if ((character == ':') && ReadChar()) {
                            result.ColumnName = DeserializeString();
                        }

                        break;
                    case "Type":
                        if ((character == ':') && ReadChar()) {
                            // Type.GetType needs a name it can resolve, such as System.Int32 or an
                            // assembly-qualified name. A resolved type that IsColumnDataType
                            // rejects throws E005.
                            Type dataType = Type.GetType(DeserializeString());
                            if (dataType != null && !IsColumnDataType(dataType)) {
                                throw ExceptionManager.Raise("E005", null);
                            }

                            result.DataType = dataType;
                        }

                        break;
                    default:
                        throw ExceptionManager.Raise("E005", null);
                }

                if (character == ',' && !ReadChar()) {
                    throw ExceptionManager.Raise("E005", null);
                }
            }

            // Steps past the '}' that ended the key loop.
            ReadChar();
            if (key == null) {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Allows object, any one-dimensional array of an allowed element type, and any type whose
        /// TypeCode is not Object. So int, string, enums and byte[] pass, while int[,] and Guid are
        /// rejected.
        /// </summary>
        internal static bool IsColumnDataType(Type type)
        {
            if (type.IsArray) {
                return type.GetArrayRank() == 1 && IsColumnDataType(type.GetElementType());
            }

            return type == typeof(object) || Type.GetTypeCode(type) != TypeCode.Object;
        }

        /// <summary>
        /// Fills the row from an array, one value per column in column order, each read with that
        /// column's DataType, with null stored as DBNull.Value. For Int32 and String columns,
        /// [1,"a"] sets 1 and "a". Columns without a value keep what NewRow gave them, and more
        /// values than columns make the column indexer throw.
        /// </summary>
        private DataRow DeserializeDataRow(DataRow dataRow)
        {
            if (character == '[' && ReadChar()) {
                for (int i = 0; character != ']'; i++) {
                    object value = Deserialize(dataRow.Table.Columns[i].DataType);
                    dataRow[i] = value == null ? DBNull.Value : value;

                    if (character == ',' && !ReadChar()) {
                        throw ExceptionManager.Raise("E005", null);
                    }
                }

                ReadChar();
            } else {
                throw ExceptionManager.Raise("E005", null);
            }

            return dataRow;
        }

        /// <summary>
        /// DataTable from an object with the keys Name, Column, Columns and Rows; any other key
        /// throws E005. Rows are read with the DataTypes of the columns added so far, so Columns
        /// must come before Rows in the text.
        /// </summary>
        private DataTable DeserializeDataTable()
        {
            var result = new DataTable();
            result.Locale = CultureInfo.CurrentCulture;

            while (character != '}') {
                if (ReadChar() && character == '\"') {
                    string key = DeserializeString();
                    if (character == ':' && ReadChar()) {
                        switch (key) {
                            case "Name":
                                result.TableName = DeserializeString();
                                break;
                            case "Column":
                                // A Column object is skipped unread: everything up to its first
                                // '}' is dropped, and the next read moves past it.
                                if (character == '{') {
                                    ReadChar('}', false);
                                    ReadChar();
                                }
                                break;
                            case "Columns":
                                if (character == '[' && ReadChar()) {
                                    while (character != ']') {
                                        // Each element must be '{' followed by at least one
                                        // character, and DeserializeDataColumn starts on that
                                        // character.
                                        if (character == '{' && ReadChar()) {
                                            DataColumn dataColumn = DeserializeDataColumn();
                                            if (dataColumn != null) {
                                                result.Columns.Add(dataColumn);
                                            }

                                            if (character == ',' && !ReadChar()) {
                                                throw ExceptionManager.Raise("E005", null);
                                            }
                                        } else {
                                            throw ExceptionManager.Raise("E005", null);
                                        }
                                    }

                                    ReadChar();
                                } else {
                                    throw ExceptionManager.Raise("E005", null);
                                }
                                break;
                            case "Rows":
                                if (character == '[' && ReadChar()) {
                                    while (character != ']') {
                                        // NewRow is built from the current columns, and the row is
                                        // added only after all its values are set.
                                        result.Rows.Add(DeserializeDataRow(result.NewRow()));

                                        if (character == ',' && !ReadChar()) {
                                            throw ExceptionManager.Raise("E005", null);
                                        }
                                    }

                                    ReadChar();
                                } else {
                                    throw ExceptionManager.Raise("E005", null);
                                }
                                break;
                            default:
                                throw ExceptionManager.Raise("E005", null);
                        }
                    } else {
                        throw ExceptionManager.Raise("E005", null);
                    }
                } else {
                    throw ExceptionManager.Raise("E005", null);
                }
            }

            ReadChar();
            return result;
        }

        /// <summary>
        /// Releases all resources used by this <see cref="Deserializer"/> object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases all resources used by this <see cref="Deserializer"/> object.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Only the reader is released, and only on an explicit Dispose; the finalizer passes
            // false and does nothing. A later Deserialize call assigns a new reader, so the
            // instance can still be used.
            if (disposing) {
                if (stringReader != null) {
                    stringReader.Dispose();
                    stringReader = null;
                }
            }
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="Deserializer"/> is reclaimed by garbage collection.
        /// </summary>
        ~Deserializer()
        {
            Dispose(false);
        }
    }
}
