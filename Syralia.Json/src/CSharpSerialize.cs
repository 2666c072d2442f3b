/*
 * Turns a JSON-like text into .NET values, either one value per target type the caller passes in
 * or, where the target is object, a value inferred from its first character. A StringReader over
 * the input feeds a single lookahead field, character. Each parse method is entered with character
 * on the first character of its value and returns with character on the first character after it,
 * usually a ',', ':', ']' or '}' delimiter. Scalar tokens are gathered in a shared StringBuilder
 * through NewCache, PushCache and PopCache before being parsed, and failures are thrown as
 * ExceptionManager.Raise error codes. Typed dispatch runs on TypeCode and sends objects, arrays,
 * lists, dictionaries, generics, DataTable and DataSet to recursive parsers that fill instances
 * made by Activator.CreateInstance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;

namespace Syralia.Json
{
    /// <summary>
    /// All parse state lives in instance fields, so one instance parses one input at a time, and
    /// each public Serialize call replaces the reader.
    /// </summary>
    internal class CSharpSerialize : IDisposable
    {
        /// <summary>
        /// Tick count of the Unix epoch. SerializeDateTime adds a millisecond count times 10000
        /// ticks to it.
        /// </summary>
        private static readonly long InitialJavaScriptDateTicks = new DateTime(1970, 1, 1).Ticks;

        /// <summary>
        /// Lookahead holding the last character ReadChar read. It keeps its old value at end of
        /// input, so loops that test it for ']' or '}' see the last character again rather than a
        /// sentinel.
        /// </summary>
        private char character;
        /// <summary>
        /// Reader over the current input. Each public Serialize call replaces it, and Dispose
        /// releases it.
        /// </summary>
        private StringReader stringReader;
        /// <summary>
        /// Token buffer for scalar values. NewCache replaces it, so each token starts empty.
        /// </summary>
        private StringBuilder cache;

        /// <summary>
        /// Parses one value per entry of types, in order, from the text between the input's first
        /// and last characters, and returns them in an array of the same length. Example:
        /// "[1,\"a\"]" with types {int, string} reads 1,"a" and returns {1, "a"}.
        /// </summary>
        internal object[] Serialize(string s, Type[] types)
        {
            if (s == null)
            {
                throw new ArgumentNullException("s");
            }

            if (types == null)
            {
                throw new ArgumentNullException("types");
            }

            // Dropping the first and last characters removes the enclosing brackets. Substring
            // throws ArgumentOutOfRangeException when s has fewer than two characters.
            stringReader = new StringReader(s.Substring(1, s.Length - 2));

            // Primes the lookahead with the first value's first character, which every parse
            // method expects on entry.
            ReadChar();

            object[] results = new object[types.Length];
            for (int i = 0; i < types.Length; i++)
            {
                // The comma left by the previous value is stepped over, and a comma at the very
                // end of input raises E001.
                if (character == ',' && !ReadChar())
                {
                    throw ExceptionManager.Raise("E001", null);
                }

                results[i] = Serialize(types[i]);
            }

            return results;
        }

        /// <summary>
        /// Works like the overload above, but only the first character is dropped, and whatever
        /// follows the last parsed value is returned in spareString. Example: "[1,2]rest" with
        /// types {int, int} parses 1 and 2, leaves character on ']', and collects "rest".
        /// </summary>
        internal object[] Serialize(string s, Type[] types, out string spareString)
        {
            if (s == null)
            {
                throw new ArgumentNullException("s");
            }

            if (types == null)
            {
                throw new ArgumentNullException("types");
            }

            stringReader = new StringReader(s.Substring(1));

            ReadChar();

            object[] results = new object[types.Length];
            for (int i = 0; i < types.Length; i++)
            {
                if (character == ',' && !ReadChar())
                {
                    throw ExceptionManager.Raise("E001", null);
                }

                results[i] = Serialize(types[i]);
            }

            StringBuilder sb = new StringBuilder();
            // character still holds the delimiter after the last value and is not appended. Only
            // the characters read after it go into spareString.
            while (ReadChar())
            {
                sb.Append(character);
            }

            spareString = sb.ToString();

            return results;
        }

        internal CSharpSerialize() { }

        /// <summary>
        /// Starts a new token. Every scalar parser calls this before collecting characters, and the
        /// string parsers call it before collecting text.
        /// </summary>
        void NewCache()
        {
            cache = new StringBuilder();
        }

        /// <summary>
        /// Appends the lookahead unless it is '\0'. This keeps both a NUL in the input and a fresh
        /// instance's unset default out of the token.
        /// </summary>
        void PushCache()
        {
            if (character != default(char))
            {
                cache.Append(character);
            }
        }

        /// <summary>
        /// Appends c unconditionally. The string parsers use it to put back the backslash of an
        /// escape they do not decode.
        /// </summary>
        void PushCache(char c)
        {
            cache.Append(c);
        }

        /// <summary>
        /// Returns the token without clearing it, so error paths can call it again and report the
        /// same text.
        /// </summary>
        string PopCache()
        {
            return cache.ToString();
        }

        /// <summary>
        /// Advances the lookahead. At end of input it returns false and leaves character as it was,
        /// so callers must check the result to detect the end.
        /// </summary>
        bool ReadChar()
        {
            int result = stringReader.Read();
            if (result == -1)
            {
                return false;
            }
            else
            {
                character = (char)result;
                return true;
            }
        }

        /// <summary>
        /// Skips forward until c has been read, leaving character on c, or to end of input. With
        /// isAppend, each character read, c included, is appended to the cache.
        /// </summary>
        void ReadChar(char c, bool isAppend)
        {
            if (isAppend)
            {
                while (ReadChar())
                {
                    PushCache();

                    if (character == c)
                    {
                        break;
                    }
                }
            }
            else
            {
                while (ReadChar())
                {
                    if (character == c)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Entered with character on 'n'. It matches the next three characters against "ull", then
        /// reads one more so that character ends on the delimiter after the literal. At end of
        /// input that last read fails and character stays on 'l'.
        /// </summary>
        bool ReadNull()
        {
            if (ReadChar()
                    && character == 'u'
                    && ReadChar()
                    && character == 'l'
                    && ReadChar()
                    && character == 'l'
                )
            {
                ReadChar();
                return true;
            }
            else
            {
                throw ExceptionManager.Raise("E006", null, PopCache());
            }
        }

        /// <summary>
        /// Entered on 'u'. It matches "ndefined" and then needs one more character, which becomes
        /// the delimiter, so the literal at the very end of input raises E023.
        /// </summary>
        bool ReadUndefined()
        {
            if (ReadChar()
                    && character == 'n'
                    && ReadChar()
                    && character == 'd'
                    && ReadChar()
                    && character == 'e'
                    && ReadChar()
                    && character == 'f'
                    && ReadChar()
                    && character == 'i'
                    && ReadChar()
                    && character == 'n'
                    && ReadChar()
                    && character == 'e'
                    && ReadChar()
                    && character == 'd'
                    && ReadChar()
                )
            {
                return true;
            }
            else
            {
                throw ExceptionManager.Raise("E023", null, PopCache());
            }
        }

        /// <summary>
        /// Picks a parser from the first character alone, for object targets. Example:
        /// {"a":[1,2.5]} gives a Hashtable whose "a" entry is an object[] holding long 1 and double
        /// 2.5, and any character not listed is treated as the start of a number.
        /// </summary>
        object Serialize()
        {
            switch (character)
            {
                case 'f':
                case 't': return SerializeBoolean();
                case '(': return SerializeDateTime();
                case '"': return SerializeString();
                case '[': return SerializeArray();
                case '{': return SerializeIDictionary(typeof(Hashtable));
                // ReadNull consumes the literal. Its return value is not needed because it throws
                // on a mismatch.
                case 'n': ReadNull(); return null;
                default: return SerializeNumber();
            }
        }

        /// <summary>
        /// Picks a parser from the target's TypeCode. Enums report their underlying integer code
        /// and so arrive as plain integers. Nullable types and other non-primitive types report
        /// TypeCode.Object and go to SerializeExtend, and nullable results from the numeric parsers
        /// box to the plain value or to null.
        /// </summary>
        object Serialize(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return SerializeBoolean();
                case TypeCode.SByte: return SerializeSByte();
                case TypeCode.Byte: return SerializeByte();
                case TypeCode.Int16: return SerializeInt16();
                case TypeCode.UInt16: return SerializeUInt16();
                case TypeCode.Int32: return SerializeInt32();
                case TypeCode.UInt32: return SerializeUInt32();
                case TypeCode.Int64: return SerializeInt64();
                case TypeCode.UInt64: return SerializeUInt64();
                case TypeCode.Single: return SerializeSingle();
                case TypeCode.Double: return SerializeDouble();
                case TypeCode.Decimal: return SerializeDecimal();
                case TypeCode.DateTime: return SerializeDateTime();
                case TypeCode.Char: return SerializeChar();
                case TypeCode.String: return SerializeString();
                case TypeCode.Object: return SerializeExtend(type);

                // TypeCode.Empty and TypeCode.DBNull return null without reading, which leaves
                // character where it was.
                default: return null;
            }
        }

        /// <summary>
        /// Reads a true or false literal starting at the current 't' or 'f' and leaves character on
        /// the character after it.
        /// </summary>
        bool SerializeBoolean()
        {
            if (character == 't')
            {
                NewCache();
                PushCache();
                // ReadChar runs before the bound check. Trace for "true,": t is pushed, then r, u
                // and e are read and pushed. On the fourth pass ',' is read, i < 3 fails, and ','
                // stays in character as the delimiter without being pushed.
                for (int i = 0; ReadChar() && i < 3; i++)
                {
                    PushCache();
                }
                if (PopCache() == "true")
                {
                    return true;
                }
                else
                {
                    // A short or misspelled literal raises E024 with the collected text, for
                    // example "tru" at end of input.
                    throw ExceptionManager.Raise("E024", null, PopCache());
                }
            }
            else if (character == 'f')
            {
                NewCache();
                PushCache();
                // Same pattern with four more reads. "fals" at end of input leaves the token short
                // and raises E002.
                for (int i = 0; ReadChar() && i < 4; i++)
                {
                    PushCache();
                }
                if (PopCache() == "false")
                {
                    return false;
                }
                else
                {
                    throw ExceptionManager.Raise("E002", null, PopCache());
                }
            }
            else
            {
                throw ExceptionManager.Raise("E025", null, character.ToString(Thread.CurrentThread.CurrentCulture));
            }
        }

        /// <summary>
        /// Collects characters up to the next ',', ':', ']' or '}' or end of input, then parses
        /// them. sbyte.TryParse without a provider uses NumberStyles.Integer and the current
        /// culture, so surrounding whitespace and a sign are accepted but "1.0" is not. There is no
        /// null case here, so "null" raises E016.
        /// </summary>
        sbyte SerializeSByte()
        {
            NewCache();
            // The current character is the token's first character, so it is pushed before reading
            // on.
            PushCache();
            // The stop character is not consumed, so character is left on the delimiter for the
            // caller.
            while (ReadChar()
                    && character != '}'
                    && character != ']'
                    && character != ','
                    && character != ':'
                )
            {
                PushCache();
            }
            sbyte value = default(sbyte);
            if (sbyte.TryParse(PopCache(), out value))
            {
                return value;
            }
            else
            {
                throw ExceptionManager.Raise("E016", null, PopCache());
            }
        }

        /// <summary>
        /// Values outside 0..255, such as 256 or -1, fail TryParse and raise E003. Like
        /// SerializeSByte, it does not accept null.
        /// </summary>
        byte SerializeByte()
        {
            NewCache();
            PushCache();
            while (ReadChar()
                    && character != '}'
                    && character != ']'
                    && character != ','
                    && character != ':'
                )
            {
                PushCache();
            }
            byte value = default(byte);
            if (byte.TryParse(PopCache(), out value))
            {
                return value;
            }
            else
            {
                throw ExceptionManager.Raise("E003", null, PopCache());
            }
        }

        /// <summary>
        /// Returns null for an empty token or a null literal. Otherwise it returns the parsed
        /// value, and anything out of range, such as 40000, raises E013.
        /// </summary>
        short? SerializeInt16()
        {
            NewCache();
            PushCache();
            while (ReadChar()
                    && character != '}'
                    && character != ']'
                    && character != ','
                    && character != ':'
                )
            {
                PushCache();
            }
            var value = default(short);
            var v = PopCache();
            // The token is trimmed and upper-cased before the comparison, so "null", "NULL" and "
            // Null" all give null.
            if (!string.IsNullOrEmpty(v) && v.Trim().ToUpper() != "NULL")
            {
                if (short.TryParse(v, out value))
                {
                    return value;
                }
                else
                {
                    throw ExceptionManager.Raise("E013", null, PopCache());
                }
            }
            return null;
        }

        /// <summary>
        /// Accepts 0..65535. "-1" or "70000" raises E019, and null follows the same rule as
        /// SerializeInt16.
        /// </summary>
        ushort? SerializeUInt16()
        {
            NewCache();
            PushCache();
            while (ReadChar()
                    && character != '}'
                    && character != ']'
                    && character != ','
                    && character != ':'
                )
            {
                PushCache();
            }
            var value = default(ushort);
            var v = PopCache();
            if (!string.IsNullOrEmpty(v) && v.Trim().ToUpper() != "NULL")
            {
                if (ushort.TryParse(v, out value))
                {
                    return value;
                }
                else
                {
                    throw ExceptionManager.Raise("E019", null, PopCache());
                }
            }
            return null;
        }

        /// <summary>
        /// Range example: 2147483648 overflows int and raises E014 rather than wrapping.
        /// </summary>
        int? SerializeInt32()
        {
            NewCache();
            PushCache();
            while (ReadChar()
                    && character != '}'
                    && character != ']'
                    && character != ','
                    && character != ':'
                )
            {
                PushCache();
            }
            var value = default(int);
            var v = PopCache();
            if (!string.IsNullOrEmpty(v) && v.Trim().ToUpper() != "NULL")
            {
                if (int.TryParse(v, out value))
                {
                    return value;
                }
                else
                {
                    throw ExceptionManager.Raise("E014", null, PopCache());
                }
            }
            return null;
        }

        /// <summary>
        /// A leading minus fails uint.TryParse unless the value is zero, so "-5" raises E020.
        /// </summary>
        uint? SerializeUInt32()
        {
            NewCache();
            PushCache();
            while (ReadChar()
                    && character != '}'
                    && character != ']'
                    && character != ','
                    && character != ':'
                )
            {
                PushCache();
            }
            var value = default(uint);
            var v = PopCache();
            if (!string.IsNullOrEmpty(v) && v.Trim().ToUpper() != "NULL")
            {
                if (uint.TryParse(v, out value))
                {
                    return value;
                }
                else
                {
                    throw ExceptionManager.Raise("E020", null, PopCache());
                }
            }
            return null;
        }

        /// <summary>
        /// Covers the full long range. A token such as 9223372036854775808 raises E015.
        /// </summary>
        long? SerializeInt64()
        {
            NewCache();
            PushCache();
            while (ReadChar()
                    && character != '}'
                    && character != ']'
                    && character != ','
                    && character != ':'
                )
            {
                PushCache();
            }
            var value = default(long);
            var v = PopCache();
            if (!string.IsNullOrEmpty(v) && v.Trim().ToUpper() != "NULL")
            {
                if (long.TryParse(v, out value))
                {
                    return value;
                }
                else
                {
                    throw ExceptionManager.Raise("E015", null, PopCache());
                }
            }
            return null;
        }

        /// <summary>
        /// Unsigned 64-bit parse. "-1" raises E021, and an empty token or a null literal returns
        /// null.
        /// </summary>
        ulong? SerializeUInt64()
        {
            var value = default(ulong);
            NewCache();
            PushCache();
            while (ReadChar()
                    && character != '}'
                    && character != ']'
                    && character != ','
                    && character != ':'
                )
            {
                PushCache();
            }
            var v = PopCache();
            if (!string.IsNullOrEmpty(v) && v.Trim().ToUpper() != "NULL")
            {
                if (ulong.TryParse(v, out value))
                {
                    return value;
                }
                else
                {
                    throw ExceptionManager.Raise("E021", null, PopCache());
                }
            }
            return null;
        }

        /// <summary>
        /// Parses with the invariant culture, so '.' is the decimal separator whatever the thread
        /// culture is. NumberStyles.Float also allows exponents such as 1e3.
        /// </summary>
        float? SerializeSingle()
        {
            NewCache();
            PushCache();
            while (ReadChar()
                    && character != '}'
                    && character != ']'
                    && character != ','
                    && character != ':'
                )
            {
                PushCache();
            }
            var value = default(float);
            var v = PopCache();
            if (!string.IsNullOrEmpty(v) && v.Trim().ToUpper() != "NULL")
            {
                // A ',' never reaches this parser because it ends the token, so "1,5" arrives as
                // "1" followed by a delimiter.
                if (float.TryParse(v, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value))
                {
                    return value;
                }
                else
                {
                    throw ExceptionManager.Raise("E017", null, PopCache());
                }
            }
            return null;
        }

        /// <summary>
        /// Same rules as SerializeSingle with double precision. Example: "2.5e-1" parses to 0.25,
        /// and text such as "abc" raises E009.
        /// </summary>
        double? SerializeDouble()
        {
            NewCache();
            PushCache();
            while (ReadChar()
                    && character != '}'
                    && character != ']'
                    && character != ','
                    && character != ':'
                )
            {
                PushCache();
            }
            var value = default(double);
            var v = PopCache();
            if (!string.IsNullOrEmpty(v) && v.Trim().ToUpper() != "NULL")
            {
                if (double.TryParse(v, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value))
                {
                    return value;
                }
                else
                {
                    throw ExceptionManager.Raise("E009", null, PopCache());
                }
            }
            return null;
        }

        /// <summary>
        /// NumberStyles.Number allows a sign, a decimal point and whitespace but no exponent. "1e3"
        /// therefore raises E008 here, while SerializeDouble would accept it.
        /// </summary>
        decimal? SerializeDecimal()
        {
            decimal value;
            NewCache();
            PushCache();
            while (ReadChar()
                    && character != '}'
                    && character != ']'
                    && character != ','
                    && character != ':'
                )
            {
                PushCache();
            }
            var v = PopCache();
            if (!string.IsNullOrEmpty(v) && v.Trim().ToUpper() != "NULL")
            {
                if (decimal.TryParse(v, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                {
                    return value;
                }
                else
                {
                    throw ExceptionManager.Raise("E008", null, PopCache());
                }
            }
            return null;
        }

        /// <summary>
        /// Reads a token such as (86400000): a millisecond count since the Unix epoch in
        /// parentheses, taken as UTC and converted to local time. Example: 86400000 times 10000
        /// gives 864000000000 ticks, one day after the epoch before local conversion. An empty
        /// token or a null literal gives null.
        /// </summary>
        DateTime? SerializeDateTime()
        {
            NewCache();
            PushCache();
            while (ReadChar()
                    && character != '}'
                    && character != ']'
                    && character != ','
                    && character != ':'
                )
            {
                PushCache();
            }
            var v = PopCache();
            if (!string.IsNullOrEmpty(v) && v.Trim().ToUpper() != "NULL")
            {
                // A token without both a leading '(' and a trailing ')' raises E007 with the raw
                // text.
                if (v.StartsWith("(")
                    && v.EndsWith(")"))
                {
                    v = v.Substring(1, v.Length - 2);
                    try
                    {
                        // 10000 is the number of DateTime ticks in one millisecond.
                        return new DateTime(Convert.ToInt64(v, CultureInfo.InvariantCulture)
                            * Convert.ToInt64(10000, CultureInfo.InvariantCulture) + InitialJavaScriptDateTicks, DateTimeKind.Utc).ToLocalTime();
                    }
                    catch
                    {
                        // Non-numeric content, or a count whose ticks fall outside DateTime's
                        // range, is caught and reported as E007 with the inner text.
                        throw ExceptionManager.Raise("E007", null, v);
                    }
                }
                else
                {
                    throw ExceptionManager.Raise("E007", null, v);
                }
            }
            return null;
        }

        /// <summary>
        /// Entered on the opening quote, which is skipped because nothing is pushed before the
        /// first read. It collects up to an unescaped quote, decoding the same escapes as
        /// SerializeString, then steps past the closing quote. char.TryParse succeeds only for
        /// exactly one character: "x" gives 'x', "\n" gives a newline, and "xy" raises E000.
        /// </summary>
        char SerializeChar()
        {
            NewCache();
            while (ReadChar()
                    && character != '"'
                )
            {
                if (character == '\\'
                    && ReadChar()
                    )
                {
                    switch (character)
                    {
                        case '"':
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
                }
                else
                {
                    PushCache();
                }
            }
            ReadChar();
            var c = default(char);
            if (char.TryParse(PopCache(), out c))
            {
                return c;
            }
            else
            {
                throw ExceptionManager.Raise("E000", null, PopCache());
            }
        }

        /// <summary>
        /// Entered on '"' for a quoted string, on 'n' for null or on 'u' for undefined, and the
        /// last two both give null. Any other first character, a digit for example, raises E018, so
        /// numbers are not accepted where a string is expected.
        /// </summary>
        string SerializeString()
        {
            NewCache();
            switch (character)
            {
                case '"':
                    // The loop stops at an unescaped quote or at end of input, so an unterminated
                    // string returns what was collected.
                    while (ReadChar()
                            && character != '"'
                        )
                    {
                        // A backslash at the very end of input is kept: ReadChar fails, character
                        // is still the backslash, and the else branch pushes it.
                        if (character == '\\'
                            && ReadChar()
                            )
                        {
                            // Decoding example: a, backslash, t, b becomes a, tab, b.
                            // Backslash-slash is not listed, so both characters stay.
                            switch (character)
                            {
                                case '"':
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
                        }
                        else
                        {
                            PushCache();
                        }
                    }
                    break;
                case 'n':
                    if (ReadNull())
                    {
                        return null;
                    }
                    else
                    {
                        throw ExceptionManager.Raise("E016", null, PopCache());
                    }
                case 'u':
                    if (ReadUndefined())
                    {
                        return null;
                    }
                    else
                    {
                        throw ExceptionManager.Raise("E023", null, PopCache());
                    }
                default:
                    throw ExceptionManager.Raise("E018", null, PopCache());
            }
            // Steps past the closing quote so character lands on the delimiter. ReadNull and
            // ReadUndefined already advance, which is why those cases return directly.
            ReadChar();
            return PopCache();
        }

        /// <summary>
        /// Used where the target is object: a token containing '.' becomes a double and any other
        /// token a long. Example: "42" gives 42L, "-7" gives -7L, "4.2" gives 4.2, and "1e3" fails
        /// long.Parse and raises E022.
        /// </summary>
        object SerializeNumber()
        {
            NewCache();
            PushCache();
            while (ReadChar()
                    && character != '}'
                    && character != ']'
                    && character != ','
                    && character != ':'
                )
            {
                PushCache();
            }
            try
            {
                var v = PopCache();
                if (v.Contains("."))
                {
                    return double.Parse(v, CultureInfo.InvariantCulture);
                }
                else
                {
                    return long.Parse(v, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
                // Any parse failure, including a long overflow such as 9223372036854775808, is
                // reported as E022 with the token.
                throw ExceptionManager.Raise("E022", null, PopCache());
            }
        }

        /// <summary>
        /// Handles TypeCode.Object targets, and the order of the tests matters. object comes first,
        /// then any generic type, so Nullable&lt;T&gt;, List&lt;T&gt; and Dictionary&lt;K,V&gt;
        /// reach SerializeGeneric before the IDictionary test below. DataTable and DataSet come
        /// next and are parsed without checking the first character, so they must be written as
        /// objects.
        /// </summary>
        object SerializeExtend(Type type)
        {
            if (type == typeof(object))
            {
                return Serialize();
            }
            else if (type.IsGenericType)
            {
                return SerializeGeneric(type);
            }
            else if (type == typeof(DataTable))
            {
                return SerializeDataTable();
            }
            else if (type == typeof(DataSet))
            {
                return SerializeDataSet();
            }
            else
            {
                switch (character)
                {
                    case '[': return SerializeIList(type);
                    case '{':
                        if (typeof(IDictionary).IsAssignableFrom(type))
                        {
                            return SerializeIDictionary(type);
                        }
                        else
                        {
                            return SerializeObject(type);
                        }
                    case 'n':
                        if (ReadNull())
                        {
                            return null;
                        }
                        else
                        {
                            throw ExceptionManager.Raise("E006", null, PopCache());
                        }
                    // Any other first character falls back to inference. A declared class may
                    // therefore receive a number, string or boolean instead of an instance.
                    default: return Serialize();
                }
            }
        }

        /// <summary>
        /// Fills a non-generic dictionary created through the type's parameterless constructor.
        /// Keys and values are inferred with the untyped Serialize, so {"1":2} into a Hashtable
        /// gives the string key "1" and the value 2L.
        /// </summary>
        IDictionary SerializeIDictionary(Type type)
        {
            IDictionary results = (IDictionary)Activator.CreateInstance(type);

            while (character != '}')
            {

                // Each pass reads past the '{' or ',' in front of an entry. A '}' found there ends
                // the loop, which accepts both {} and a trailing comma.
                if (ReadChar())
                {
                    if (character == '}')
                    {
                        break;
                    }
                    object key = Serialize();

                    if (character == ':'
                        && ReadChar()
                        )
                    {
                        object value = Serialize();
                        // On a Hashtable, Add throws ArgumentException when a key repeats rather
                        // than overwriting it.
                        results.Add(key, value);
                    }
                    else
                    {
                        // A key not followed by ':', or input that ends right after the ':',
                        // raises E011. Input that ends where an entry should start raises E011 in
                        // the outer else.
                        throw ExceptionManager.Raise("E011", null);
                    }
                }
                else
                {
                    throw ExceptionManager.Raise("E011", null);
                }
            }
            // Steps past the closing '}'.
            ReadChar();
            return results;
        }

        /// <summary>
        /// The element type comes from an array type and is object for any other list. Booleans,
        /// dates and strings are added as parsed whatever the element type is. Objects and nested
        /// arrays go through the typed Serialize, null literals add null, and anything else is read
        /// as a number. Example: int[] from [1,2] parses each value with SerializeInt32 and returns
        /// int[]{1,2}.
        /// </summary>
        IList SerializeIList(Type type)
        {
            IList results;

            Type elementType = type.GetElementType() ?? typeof(object);
            if (type.IsArray)
            {
                // Arrays cannot grow, so elements are first gathered in an ArrayList and copied at
                // the end. Other lists are created with their parameterless constructor.
                results = (IList)new ArrayList();
            }
            else
            {
                results = (IList)Activator.CreateInstance(type);
            }

            // If the input ends right after '[', the collection is returned empty.
            if (ReadChar())
            {
                if (character != ']')
                {
                    while (character != ']')
                    {
                        switch (character)
                        {
                            case 'f':
                            case 't': results.Add(SerializeBoolean()); break;
                            case '(': results.Add(SerializeDateTime()); break;
                            case '"': results.Add(SerializeString()); break;
                            case '{': results.Add(Serialize(elementType)); break;
                            case '[': results.Add(Serialize(elementType)); break;
                            case 'n':
                                if (ReadNull())
                                {
                                    results.Add(null);
                                }
                                else
                                {
                                    throw ExceptionManager.Raise("E006", null, PopCache());
                                }
                                break;
                            default:
                                if (elementType == typeof(object))
                                {
                                    results.Add(SerializeNumber());
                                }
                                else
                                {
                                    results.Add(Serialize(elementType));
                                }
                                break;
                        }
                        // After each element, character is on ',' or ']'. A comma is stepped over,
                        // and a comma at end of input raises E012.
                        if (character == ',' && !ReadChar())
                        {
                            throw ExceptionManager.Raise("E012", null);
                        }
                    }
                }
                // Steps past the closing ']'.
                ReadChar();
            }
            if (type.IsArray)
            {
                // ToArray(elementType) copies into a typed array, so every element must be
                // castable to elementType.
                return ((ArrayList)results).ToArray(elementType);
            }
            return results;
        }

        /// <summary>
        /// Builds an instance with the parameterless constructor and sets one member per "key":
        /// value pair. The member is found by key name, and the value is parsed with that member's
        /// type. Keys must be quoted, and an unknown key raises E010 with TypeName/key rather than
        /// being skipped.
        /// </summary>
        object SerializeObject(Type type)
        {
            object results = Activator.CreateInstance(type);

            while (character != '}')
            {
                // Each pass reads past the '{' or ',' before a key.
                if (ReadChar() && character == '"')
                {
                    string value = SerializeString();

                    if (character == ':'
                        && ReadChar()
                        )
                    {
                        var mi = Syralia.Json.Serialize.GetMemberInfo(type, value);
                        if (mi == null)
                        {
                            throw ExceptionManager.Raise("E010", null, type.FullName + "/" + value);
                        }
                        var miType = Syralia.Json.Serialize.GetMemberType(mi);
                        var miValue = Serialize(miType);

                        // The instance SetMemberValue returns replaces results, so the object
                        // returned is whatever the last call produced.
                        results = Syralia.Json.Serialize.SetMemberValue(results, mi, miValue, null);
                    }
                    else
                    {
                        throw ExceptionManager.Raise("E010", null, type.FullName + "/" + value);
                    }
                }
                else if (character == '}')
                {
                    // A '}' in key position ends the object, which accepts {} and a trailing
                    // comma.
                    break;
                }
                else
                {
                    // Any other character in key position raises E010 with the last token text.
                    throw ExceptionManager.Raise("E010", null, PopCache());
                }
            }

            ReadChar();
            return results;
        }

        object SerializeArray()
        {
            // The element type of object[] is object, so nested values are inferred and numbers
            // become long or double.
            return SerializeIList(typeof(object[]));
        }

        /// <summary>
        /// Nullable&lt;T&gt; reads null itself and otherwise parses as T, so int? from 5 boxes to
        /// 5. Other generic types dispatch on the first character. Unlike SerializeExtend, there is
        /// no fallback to inference here, so a scalar where a generic collection or object is
        /// expected raises E010.
        /// </summary>
        object SerializeGeneric(Type type)
        {
            var genericTypeDefinition = type.GetGenericTypeDefinition();
            if (genericTypeDefinition == typeof(Nullable<>))
            {
                switch (character)
                {
                    case 'n':
                        if (ReadNull())
                        {
                            return null;
                        }
                        else
                        {
                            throw ExceptionManager.Raise("E006", null, PopCache());
                        }
                    default: return Serialize(type.GetGenericArguments()[0]);
                }
            }

            switch (character)
            {
                case '[': return SerializeGenericIList(type);
                case '{':
                    if (typeof(IDictionary).IsAssignableFrom(type))
                    {
                        return SerializeGenericIDictionary(type);
                    }
                    else
                    {

                        return SerializeGenericObject(type);
                    }
                case 'n':
                    if (ReadNull())
                    {
                        return null;
                    }
                    else
                    {
                        throw ExceptionManager.Raise("E006", null, PopCache());
                    }
                default: throw ExceptionManager.Raise("E010", null, PopCache());
            }
        }

        /// <summary>
        /// The element type is the first generic argument. Unlike SerializeIList there is no 'n'
        /// case: a null element takes the default branch, where untyped Serialize or the element's
        /// own parser, such as SerializeString, reads it. Example: List&lt;int&gt; from [1,2]
        /// parses each value with SerializeInt32 and adds 1 and 2.
        /// </summary>
        IList SerializeGenericIList(Type type)
        {
            IList results;

            Type elementType = type.GetGenericArguments()[0];
            if (type.IsArray)
            {
                results = (IList)new ArrayList();
            }
            else
            {
                results = (IList)Activator.CreateInstance(type);
            }

            if (ReadChar())
            {
                if (character != ']')
                {
                    while (character != ']')
                    {
                        switch (character)
                        {
                            case 'f':
                            case 't': results.Add(SerializeBoolean()); break;
                            case '(': results.Add(SerializeDateTime()); break;
                            case '"': results.Add(SerializeString()); break;
                            case '{': results.Add(Serialize(elementType)); break;
                            case '[': results.Add(Serialize(elementType)); break;
                            default:
                                if (elementType == typeof(object))
                                {
                                    // With an object element type, values are inferred, so numbers
                                    // arrive as long or double.
                                    results.Add(Serialize());
                                }
                                else
                                {
                                    results.Add(Serialize(elementType));
                                }
                                break;
                        }
                        // Same comma rule as SerializeIList: a comma at end of input raises E012.
                        if (character == ',' && !ReadChar())
                        {
                            throw ExceptionManager.Raise("E012", null);
                        }
                    }
                }
                ReadChar();
            }
            if (type.IsArray)
            {
                return ((ArrayList)results).ToArray(elementType);
            }
            return results;
        }

        /// <summary>
        /// Keys are parsed with the first generic argument and values with the second. Example:
        /// Dictionary&lt;string,int&gt; from {"a":1} gets the key "a" from SerializeString and the
        /// value 1 from SerializeInt32. The loop, the handling of {} and a trailing comma, and the
        /// E011 cases follow SerializeIDictionary.
        /// </summary>
        IDictionary SerializeGenericIDictionary(Type type)
        {
            IDictionary results = (IDictionary)Activator.CreateInstance(type);

            while (character != '}')
            {
                if (ReadChar())
                {
                    if (character != '}')
                    {
                        Type[] types = type.GetGenericArguments();

                        object key = Serialize(types[0]);

                        if (character == ':'
                            && ReadChar()
                            )
                        {
                            object value = Serialize(types[1]);
                            // Dictionary<K,V> throws ArgumentException from Add when a key
                            // repeats.
                            results.Add(key, value);
                        }
                        else
                        {
                            throw ExceptionManager.Raise("E011", null);
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    throw ExceptionManager.Raise("E011", null);
                }
            }
            ReadChar();
            return results;
        }

        /// <summary>
        /// Assigns members key by key in the same way as SerializeObject. It is reached for generic
        /// classes that do not implement IDictionary.
        /// </summary>
        object SerializeGenericObject(Type type)
        {
            object results = Activator.CreateInstance(type);

            while (character != '}')
            {
                if (ReadChar() && character == '"')
                {
                    string value = SerializeString();

                    if (character == ':'
                        && ReadChar()
                        )
                    {
                        var mi = Syralia.Json.Serialize.GetMemberInfo(type, value);
                        if (mi == null)
                        {
                            throw ExceptionManager.Raise("E010", null, type.FullName + "/" + value);
                        }
                        var miType = Syralia.Json.Serialize.GetMemberType(mi);
                        var miValue = Serialize(miType);

                        // As in SerializeObject, the instance SetMemberValue returns replaces
                        // results.
                        results = Syralia.Json.Serialize.SetMemberValue(results, mi, miValue, null);
                    }
                    else
                    {
                        throw ExceptionManager.Raise("E010", null, type.FullName + "/" + value);
                    }
                }
                else if (character == '}')
                {
                    break;
                }
                else
                {
                    throw ExceptionManager.Raise("E010", null, PopCache());
                }
            }

            ReadChar();
            return results;
        }

        /// <summary>
        /// Accepts only the keys "Name" and "Tables". Any other key, a key that is not quoted or a
        /// missing ':' raises E004. Each table is parsed by SerializeDataTable and null entries are
        /// skipped, while "Tables": null leaves the set with no tables.
        /// </summary>
        DataSet SerializeDataSet()
        {
            DataSet ds = new DataSet();
            // The locale is set to the current culture, matching the tables built by
            // SerializeDataTable.
            ds.Locale = CultureInfo.CurrentCulture;

            while (character != '}')
            {
                // Each pass reads past the '{' or ',' before a key.
                if (ReadChar()
                    && character == '"'
                    )
                {
                    string name = SerializeString();

                    if (character == ':'
                        && ReadChar()
                        )
                    {
                        switch (name)
                        {
                            case "Name": ds.DataSetName = SerializeString(); break;
                            case "Tables":
                                if (character == '[')
                                {
                                    // If the input ends right after '[', no tables are added.
                                    if (ReadChar())
                                    {
                                        while (character != ']')
                                        {
                                            switch (character)
                                            {
                                                case '{': ds.Tables.Add(SerializeDataTable()); break;
                                                case 'n':
                                                    ReadNull();
                                                    break;
                                                default: throw ExceptionManager.Raise("E004", null);
                                            }

                                            if (character == ','
                                                && !ReadChar()
                                                )
                                            {
                                                throw ExceptionManager.Raise("E004", null);
                                            }
                                        }
                                        // Steps past the ']' that closes the table array.
                                        ReadChar();
                                    }
                                }
                                else if (character == 'n')
                                {
                                    ReadNull();
                                }
                                else
                                {
                                    throw ExceptionManager.Raise("E004", null);
                                }
                                break;
                            default: throw ExceptionManager.Raise("E004", null);
                        }
                    }
                    else
                    {
                        throw ExceptionManager.Raise("E004", null);
                    }
                }
                else
                {
                    throw ExceptionManager.Raise("E004", null);
                }
            }
            // Steps past the set's closing '}'.
            ReadChar();
            return ds;
        }

        /// <summary>
        /// Entered with character on the first key's quote, because the caller has already read
        /// past '{'. It reads "Name" and "Type" entries until a character other than a quote,
        /// normally '}', then steps past it. A column with no keys, such as {}, returns null and
        /// the caller adds nothing.
        /// </summary>
        DataColumn SerializeDataColumn()
        {
            DataColumn dc = new DataColumn();
            string name = null;

            while (character != '}'
                    && character == '"'
                    )
            {
                name = SerializeString();

                switch (name)
                {
                    case "Name": if (character == ':' && ReadChar()) { dc.ColumnName = SerializeString(); } break;
                    case "Type":
                        if (character == ':' && ReadChar())
                        {
                            // Type.GetType resolves a name such as System.Int32 and returns null
                            // for a name it cannot find, which skips the IsColumnDataType check.
                            Type dataType = Type.GetType(SerializeString());
                            if (dataType != null && !CSharpConverter.Deserializer.IsColumnDataType(dataType))
                            {
                                throw ExceptionManager.Raise("E005", null);
                            }
                            dc.DataType = dataType;
                        }
                        break;
                    // Any key other than "Name" or "Type" raises E005.
                    default: throw ExceptionManager.Raise("E005", null);
                }

                if (character == ','
                    && !ReadChar()
                    )
                {
                    throw ExceptionManager.Raise("E005", null);
                }
            }
            ReadChar();
            if (name == null)
            {
                return null;
            }
            return dc;
        }

        /// <summary>
        /// Fills a row by position from an array: the i-th value is parsed with the i-th column's
        /// DataType, and null becomes DBNull.Value. Example: with Int32 and String columns,
        /// [5,null] sets 5 and DBNull.Value. The row must not hold more values than the table has
        /// columns.
        /// </summary>
        DataRow SerializeDataRow(DataRow dataRow)
        {
            if (character == '['
                && ReadChar()
                )
            {
                for (int i = 0; character != ']'; i++)
                {
                    object value = Serialize(dataRow.Table.Columns[i].DataType);
                    dataRow[i] = value == null ? DBNull.Value : value;

                    if (character == ','
                        && !ReadChar()
                        )
                    {
                        throw ExceptionManager.Raise("E005", null);
                    }
                }
                // Steps past the row's closing ']'.
                ReadChar();
            }
            else
            {
                throw ExceptionManager.Raise("E005", null);
            }
            return dataRow;
        }

        /// <summary>
        /// Accepts the keys "Name", "Column", "Columns" and "Rows", and any other key raises E005.
        /// Rows take their value types from the columns already added, so "Columns" must come
        /// before "Rows".
        /// </summary>
        DataTable SerializeDataTable()
        {
            DataTable dt = new DataTable();
            dt.Locale = CultureInfo.CurrentCulture;

            while (character != '}')
            {
                if (ReadChar()
                    && character == '"'
                    )
                {
                    string name = SerializeString();

                    if (character == ':'
                        && ReadChar()
                        )
                    {
                        switch (name)
                        {
                            case "Name": dt.TableName = SerializeString(); break;
                            // A "Column" object is skipped up to the first '}' and one character
                            // past it, and nothing from it is kept.
                            case "Column": if (character == '{') { ReadChar('}', false); ReadChar(); } break;
                            case "Columns":
                                if (character == '['
                                    && ReadChar()
                                    )
                                {
                                    while (character != ']')
                                    {
                                        // Each column entry must start with '{'. ReadChar moves to
                                        // its first key, as SerializeDataColumn expects.
                                        if (character == '{'
                                                && ReadChar()
                                                )
                                        {
                                            DataColumn dc = SerializeDataColumn();
                                            if (dc != null)
                                            {
                                                dt.Columns.Add(dc);
                                            }
                                            if (character == ','
                                                && !ReadChar()
                                                )
                                            {
                                                throw ExceptionManager.Raise("E005", null);
                                            }
                                        }
                                        else
                                        {
                                            throw ExceptionManager.Raise("E005", null);
                                        }
                                    }
                                    ReadChar();
                                }
                                else
                                {
                                    throw ExceptionManager.Raise("E005", null);
                                }
                                break;
                            case "Rows":
                                if (character == '['
                                    && ReadChar()
                                    )
                                {
                                    while (character != ']')
                                    {
                                        // NewRow creates a row shaped by the current columns. It
                                        // is filled positionally and then added.
                                        dt.Rows.Add(SerializeDataRow(dt.NewRow()));

                                        if (character == ','
                                            && !ReadChar()
                                            )
                                        {
                                            throw ExceptionManager.Raise("E005", null);
                                        }
                                    }
                                    ReadChar();
                                }
                                else
                                {
                                    throw ExceptionManager.Raise("E005", null);
                                }
                                break;
                            default: throw ExceptionManager.Raise("E005", null);
                        }
                    }
                    else
                    {
                        throw ExceptionManager.Raise("E005", null);
                    }
                }
                else
                {
                    throw ExceptionManager.Raise("E005", null);
                }
            }
            // Steps past the table's closing '}'.
            ReadChar();
            return dt;
        }

        #region IDisposable Members

        /// <summary>
        /// 执行与释放或重置非托管资源相关的应用程序定义的任务。
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization skips the finalizer, which would only call Dispose(false),
            // and that call releases nothing.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 执行与释放或重置非托管资源相关的应用程序定义的任务。
        /// </summary>
        /// <param name="disposing">true：释放托管资源和非托管资源；false：仅释放非托管资源。</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check and the reset make a second Dispose call do nothing.
                if (stringReader != null)
                {
                    stringReader.Dispose();
                    stringReader = null;
                }
            }
        }

        ~CSharpSerialize()
        {
            // Dispose(false) skips the disposing branch, so the finalizer touches no managed
            // field.
            Dispose(false);
        }

        #endregion
    }
}
