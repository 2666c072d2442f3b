/*
 * Parses compact JSON-like text into typed .NET values by walking it one character at a time with
 * hand-written recursive readers. The two entry points drop the leading bracket and read one value
 * per requested Type. Deserialize(Type) routes by TypeCode to primitive readers or, for object
 * types, to readers for lists, dictionaries, reflected members, DataTable and DataSet. All readers
 * share the StringReader, the current character and a StringBuilder cache held in fields; each
 * starts with its value's first character current and returns with the first character after the
 * value current, usually ',', ':', ']' or '}'. Nothing skips whitespace between tokens, and
 * failures are thrown as the exception ExceptionManager.Raise builds from a code string.
 */
using System.Data;
using System.IO;

namespace Syralia.Json {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Reflection;
  using System.Text;
  using System.Threading;

  /// <summary>
  /// One instance keeps its reader, current character and cache in fields, so it must not run two
  /// parses at once; each entry call replaces the reader, and Dispose releases the last one.
  /// </summary>
  internal class GsonDeserializer : IDisposable {

    // 起始Ticks值
    private static readonly long InitialJavaScriptDateTicks = new DateTime(1970, 1, 1).Ticks;
    // 当前字符
    private char character;
    // 数据输入器
    private StringReader stringReader;
    // 临时字符缓冲区
    private StringBuilder cache;

    internal GsonDeserializer() {
    }

    /// <summary>
    /// Reads one value per entry of types after dropping the first and last character of s,
    /// normally the enclosing '[' and ']'. For s = "[1,\"a\"]" with types {int, string}, the reader
    /// sees 1,"a": the Int32 reader stops on ',', the loop steps past it, and the string reader
    /// takes "a". s must be at least two characters long, or Substring throws.
    /// </summary>
    internal object[] Deserialize(string s, Type[] types) {
      if (null == s) {
        throw new ArgumentNullException("s");
      }
      if (null == types) {
        throw new ArgumentNullException("types");
      }
      this.stringReader = new StringReader(s.Substring(1, s.Length - 2));
      // Primes character with the first input character, since every reader assumes its value's
      // first character is already current.
      this.ReadChar();
      object[] values = new object[types.Length];
      for (int i = 0; i < types.Length; i++) {
        // Values after the first are separated by ','; stepping past it makes the next value's
        // first character current, and a comma at the very end of input raises E001.
        if (this.character == ',' && !this.ReadChar())
          throw ExceptionManager.Raise("E001", null);
        values[i] = this.Deserialize(types[i]);
      }
      return values;
    }

    /// <summary>
    /// Works like the other overload but drops only the first character and returns whatever
    /// follows the last value as spareString. For "[1]rest" with types {int}, the Int32 reader
    /// stops on ']', and the loop below collects "rest".
    /// </summary>
    internal object[] Deserialize(string s, Type[] types, out string spareString) {
      if (null == s) {
        throw new ArgumentNullException("s");
      }
      if (null == types) {
        throw new ArgumentNullException("types");
      }
      this.stringReader = new StringReader(s.Substring(1));
      this.ReadChar();
      object[] values = new object[types.Length];
      for (int i = 0; i < types.Length; i++) {
        if (this.character == ',' && !this.ReadChar())
          throw ExceptionManager.Raise("E001", null);
        values[i] = this.Deserialize(types[i]);
      }
      StringBuilder stringBuilder = new StringBuilder();
      // ReadChar runs before the first append, so the character current after the last value (the
      // ']' in the example) is not kept; only what follows it is.
      while (this.ReadChar()) {
        stringBuilder.Append(this.character);
      }
      spareString = stringBuilder.ToString();
      return values;
    }

    /// <summary>
    /// Starts a fresh buffer; each token reader calls this first, so PopCache returns the text
    /// gathered for the token now being read.
    /// </summary>
    private void NewCache() {
      this.cache = new StringBuilder();
    }

    /// <summary>
    /// Skips '\0', the field's default before any read, so a reader that starts before the first
    /// character adds nothing; a literal NUL in the input is dropped as well.
    /// </summary>
    private void PushCache() {
      if (this.character != '\0') {
        this.cache.Append(this.character);
      }
    }

    private void PushCache(char c) {
      this.cache.Append(c);
    }

    /// <summary>
    /// Returns the buffer without clearing it, so calling it again in an error path yields the same
    /// text.
    /// </summary>
    private string PopCache() {
      return this.cache.ToString();
    }

    /// <summary>
    /// At end of input this returns false and leaves character unchanged, so after a value that
    /// ends the input the reader still sees that value's final character; loops use the false
    /// result to stop.
    /// </summary>
    private bool ReadChar() {
      int next = this.stringReader.Read();
      if (next == -1) {
        return false;
      }
      else {
        this.character = (char)next;
        return true;
      }
    }

    /// <summary>
    /// Skips forward until c has been read, leaving c current; with isAppend each character read, c
    /// included, is added to the cache. If c never appears, the reader ends on the last character.
    /// </summary>
    private void ReadChar(char c, bool isAppend) {
      if (isAppend) {
        while (this.ReadChar()) {
          this.PushCache();
          if (this.character == c) {
            break;
          }
        }
      }
      else {
        while (this.ReadChar()) {
          if (this.character == c) {
            break;
          }
        }
      }
    }

    /// <summary>
    /// Called with 'n' current; checks that the next three characters spell ull, then reads one
    /// more so the character after null is current. It returns true or throws E006 with whatever
    /// the cache holds.
    /// </summary>
    private bool ReadNull() {
      if (this.ReadChar() && this.character == 'u' && this.ReadChar() && this.character == 'l' && this.ReadChar() &&
          this.character == 'l') {
        this.ReadChar();
        return true;
      }
      else {
        throw ExceptionManager.Raise("E006", null, this.PopCache());
      }
    }

    /// <summary>
    /// Called with 'u' current; checks that the following characters spell ndefined, and the final
    /// ReadChar in the condition moves past the last 'd', so undefined at the very end of input
    /// raises E023.
    /// </summary>
    private bool ReadUndefined() {
      if (this.ReadChar() && this.character == 'n' && this.ReadChar() && this.character == 'd' && this.ReadChar() &&
          this.character == 'e' && this.ReadChar() && this.character == 'f' && this.ReadChar() && this.character == 'i' &&
          this.ReadChar() && this.character == 'n' && this.ReadChar() && this.character == 'e' && this.ReadChar() &&
          this.character == 'd' && this.ReadChar()) {
        return true;
      }
      else {
        throw ExceptionManager.Raise("E023", null, this.PopCache());
      }
    }

    /// <summary>
    /// Picks the result type from the current character alone: t or f give a bool, a quote gives a
    /// string, '[' gives object[], '{' gives a Hashtable, n gives null, and a bare token gives a
    /// number (long, or double when it has a '.').
    /// </summary>
    private object Deserialize() {
      switch (this.character) {
        case 'f':
        case 't':
          return this.DeserializeBoolean();
        case '(':
          return this.DeserializeDateTime();
        case '"':
          return this.DeserializeString();
        case '[':
          return this.DeserializeArray();
        case '{':
          return this.DeserializeIDictionary(typeof(Hashtable));
        case 'n':
          this.ReadNull();
          return null;
        default:
          return this.DeserializeNumber();
      }
    }

    /// <summary>
    /// Dispatches on the TypeCode of the requested type; the readers for Int16 through Decimal
    /// return nullable values, so a null token boxes to null here. TypeCode.Object covers classes,
    /// arrays, Nullable&lt;T&gt;, DataTable and DataSet, all routed through DeserializeExtend,
    /// while Empty and DBNull return null without consuming input.
    /// </summary>
    private object Deserialize(Type type) {
      switch (Type.GetTypeCode(type)) {
        case TypeCode.Empty:
          return null;
        case TypeCode.Boolean:
          return this.DeserializeBoolean();
        case TypeCode.SByte:
          return this.DeserializeSByte();
        case TypeCode.Byte:
          return this.DeserializeByte();
        case TypeCode.Int16:
          return this.DeserializeInt16();
        case TypeCode.UInt16:
          return this.DeserializeUInt16();
        case TypeCode.Int32:
          return this.DeserializeInt32();
        case TypeCode.UInt32:
          return this.DeserializeUInt32();
        case TypeCode.Int64:
          return this.DeserializeInt64();
        case TypeCode.UInt64:
          return this.DeserializeUInt64();
        case TypeCode.Single:
          return this.DeserializeSingle();
        case TypeCode.Double:
          return this.DeserializeDouble();
        case TypeCode.Decimal:
          return this.DeserializeDecimal();
        case TypeCode.DateTime:
          return this.DeserializeDateTime();
        case TypeCode.Char:
          return this.DeserializeChar();
        case TypeCode.String:
          return this.DeserializeString();
        case TypeCode.Object:
          return this.DeserializeExtend(type);
        default:
          return null;
      }
    }

    /// <summary>
    /// The loop calls ReadChar before testing the count, so for "true," it pushes r, u and e, then
    /// reads ',' and stops with ',' current and "true" in the cache; the false branch does the same
    /// with four characters. Any other spelling raises E024 or E002, and a first character other
    /// than t or f raises E025.
    /// </summary>
    private bool DeserializeBoolean() {
      if (this.character == 't') {
        this.NewCache();
        this.PushCache();
        for (int i = 0; this.ReadChar() && i < 3; i++) {
          this.PushCache();
        }
        if (this.PopCache() == "true") {
          return true;
        }
        else {
          throw ExceptionManager.Raise("E024", null, this.PopCache());
        }
      }
      else if (this.character == 'f') {
        this.NewCache();
        this.PushCache();
        for (int i = 0; this.ReadChar() && i < 4; i++) {
          this.PushCache();
        }
        if (this.PopCache() == "false") {
          return false;
        }
        else {
          throw ExceptionManager.Raise("E002", null, this.PopCache());
        }
      }
      else {
        throw ExceptionManager.Raise("E025", null, this.character.ToString(Thread.CurrentThread.CurrentCulture));
      }
    }

    /// <summary>
    /// The token is the current character plus everything up to the next '}', ']', ',' or ':',
    /// which is left current. Unlike the wider readers this has no null handling, so a null token
    /// fails to parse and raises E016; the Byte reader below behaves the same with E003.
    /// </summary>
    private sbyte DeserializeSByte() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.character != '}' && this.character != ']' && this.character != ',' && this.character != ':') {
        this.PushCache();
      }
      SByte result = 0;
      if (SByte.TryParse(this.PopCache(), out result)) {
        return result;
      }
      else {
        throw ExceptionManager.Raise("E016", null, this.PopCache());
      }
    }

    private byte DeserializeByte() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.character != '}' && this.character != ']' && this.character != ',' && this.character != ':') {
        this.PushCache();
      }
      Byte result = 0;
      if (Byte.TryParse(this.PopCache(), out result)) {
        return result;
      }
      else {
        throw ExceptionManager.Raise("E003", null, this.PopCache());
      }
    }

    /// <summary>
    /// For "-12," the token is "-12", which parses to -12 with ',' current. An empty token, or null
    /// in any casing with surrounding spaces, returns null, so a JSON null in a numeric slot
    /// reaches the caller as a null reference; text that does not parse or is out of Int16 range
    /// raises E013. The readers below follow the same steps with their own types and codes.
    /// </summary>
    private Int16? DeserializeInt16() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.character != '}' && this.character != ']' && this.character != ',' && this.character != ':') {
        this.PushCache();
      }
      Int16 result = 0;
      string cache = this.PopCache();
      if (string.IsNullOrEmpty(cache) || cache.Trim().ToUpper() == "NULL") {
        return null;
      }
      if (Int16.TryParse(cache, out result)) {
        return result;
      }
      else {
        throw ExceptionManager.Raise("E013", null, this.PopCache());
      }
    }

    private UInt16? DeserializeUInt16() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.character != '}' && this.character != ']' && this.character != ',' && this.character != ':') {
        this.PushCache();
      }
      UInt16 result = 0;
      string cache = this.PopCache();
      if (string.IsNullOrEmpty(cache) || cache.Trim().ToUpper() == "NULL") {
        return null;
      }
      if (UInt16.TryParse(cache, out result)) {
        return result;
      }
      else {
        throw ExceptionManager.Raise("E019", null, this.PopCache());
      }
    }

    private int? DeserializeInt32() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.character != '}' && this.character != ']' && this.character != ',' && this.character != ':') {
        this.PushCache();
      }
      Int32 result = 0;
      string cache = this.PopCache();
      if (string.IsNullOrEmpty(cache) || cache.Trim().ToUpper() == "NULL") {
        return null;
      }
      if (Int32.TryParse(cache, out result)) {
        return result;
      }
      else {
        throw ExceptionManager.Raise("E014", null, this.PopCache());
      }
    }

    private uint? DeserializeUInt32() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.character != '}' && this.character != ']' && this.character != ',' && this.character != ':') {
        this.PushCache();
      }
      UInt32 result = 0;
      string cache = this.PopCache();
      if (string.IsNullOrEmpty(cache) || cache.Trim().ToUpper() == "NULL") {
        return null;
      }
      if (UInt32.TryParse(cache, out result)) {
        return result;
      }
      else {
        throw ExceptionManager.Raise("E020", null, this.PopCache());
      }
    }

    private long? DeserializeInt64() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.character != '}' && this.character != ']' && this.character != ',' && this.character != ':') {
        this.PushCache();
      }
      Int64 result = 0;
      string cache = this.PopCache();
      if (string.IsNullOrEmpty(cache) || cache.Trim().ToUpper() == "NULL") {
        return null;
      }
      if (Int64.TryParse(cache, out result)) {
        return result;
      }
      else {
        throw ExceptionManager.Raise("E015", null, this.PopCache());
      }
    }

    private ulong? DeserializeUInt64() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.character != '}' && this.character != ']' && this.character != ',' && this.character != ':') {
        this.PushCache();
      }
      UInt64 result = 0;
      string cache = this.PopCache();
      if (string.IsNullOrEmpty(cache) || cache.Trim().ToUpper() == "NULL") {
        return null;
      }
      if (UInt64.TryParse(cache, out result)) {
        return result;
      }
      else {
        throw ExceptionManager.Raise("E021", null, this.PopCache());
      }
    }

    /// <summary>
    /// Parsing uses the invariant culture, so '.' is the decimal point whatever the thread culture,
    /// and Float also accepts exponents such as 1e3.
    /// </summary>
    private float? DeserializeSingle() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.character != '}' && this.character != ']' && this.character != ',' && this.character != ':') {
        this.PushCache();
      }
      Single result = 0;
      string cache = this.PopCache();
      if (string.IsNullOrEmpty(cache) || cache.Trim().ToUpper() == "NULL") {
        return null;
      }
      if (Single.TryParse(cache, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result)) {
        return result;
      }
      else {
        throw ExceptionManager.Raise("E017", null, this.PopCache());
      }
    }

    private double? DeserializeDouble() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.character != '}' && this.character != ']' && this.character != ',' && this.character != ':') {
        this.PushCache();
      }
      Double result = 0;
      string cache = this.PopCache();
      if (string.IsNullOrEmpty(cache) || cache.Trim().ToUpper() == "NULL") {
        return null;
      }
      if (Double.TryParse(cache, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result)) {
        return result;
      }
      else {
        throw ExceptionManager.Raise("E009", null, this.PopCache());
      }
    }

    /// <summary>
    /// NumberStyles.Number accepts a sign, a decimal point and group separators but no exponent, so
    /// 1e3 raises E008 here although the double reader accepts it.
    /// </summary>
    private decimal? DeserializeDecimal() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.character != '}' && this.character != ']' && this.character != ',' && this.character != ':') {
        this.PushCache();
      }
      Decimal result = new Decimal(0);
      string cache = this.PopCache();
      if (string.IsNullOrEmpty(cache) || cache.Trim().ToUpper() == "NULL") {
        return null;
      }
      if (Decimal.TryParse(cache, NumberStyles.Number, CultureInfo.InvariantCulture, out result)) {
        return result;
      }
      else {
        throw ExceptionManager.Raise("E008", null, this.PopCache());
      }
    }

    /// <summary>
    /// Accepts a quoted value or null; any other first character raises E018. The text between the
    /// quotes is taken verbatim with no escape handling, ReadChar then steps past the closing
    /// quote, and Convert.ToDateTime parses it with the invariant culture; a parse failure raises
    /// E007 carrying the text.
    /// </summary>
    private DateTime? DeserializeDateTime() {
      this.NewCache();
      switch (this.character) {
        case '"':
          while (this.ReadChar() && this.character != '"') {
            this.PushCache();
          }
          break;
        case 'n':
          if (this.ReadNull()) {
            return null;
          }
          else {
            throw ExceptionManager.Raise("E016", null, this.PopCache());
          }
        default:
          throw ExceptionManager.Raise("E018", null, this.PopCache());
      }
      this.ReadChar();
      string result = this.PopCache();
      try {
        return Convert.ToDateTime(result, CultureInfo.InvariantCulture);
      }
      catch {
        throw ExceptionManager.Raise("E007", null, result);
      }
    }

    private char DeserializeChar() {
      this.NewCache();
      while (this.ReadChar() && this.character != '"') {
        if (this.character == '\\' && this.ReadChar()) {
          switch (this.character) {
            case '"':
              this.PushCache();
              break;
            case '\\':
              this.PushCache();
              break;
            case 'b':
              this.character = '\b';
              this.PushCache();
              break;
            case 'f':
              this.character = '\f';
              this.PushCache();
              break;
            case 'n':
              this.character = '\n';
              this.PushCache();
              break;
            case 'r':
              this.character = '\r';
              this.PushCache();
              break;
            case 't':
              this.character = '\t';
              this.PushCache();
              break;
            default:
              this.PushCache('\\');
              this.PushCache();
              break;
          }
        }
        else {
          this.PushCache();
        }
      }
      this.ReadChar();
      if (this.PopCache() == @"\u0000") return '\0';
      char result = '\0';
      if (Char.TryParse(this.PopCache(), out result)) {
        return result;
      }
      else {
        throw ExceptionManager.Raise("E000", null, this.PopCache());
      }
    }

    private string DeserializeString() {
      this.NewCache();
      switch (this.character) {
        case '"':
          while (this.ReadChar() && this.character != '"') {
            if (this.character == '\\' && this.ReadChar()) {
              switch (this.character) {
                case '"':
                  this.PushCache();
                  break;
                case '\\':
                  this.PushCache();
                  break;
                case 'b':
                  this.character = '\b';
                  this.PushCache();
                  break;
                case 'f':
                  this.character = '\f';
                  this.PushCache();
                  break;
                case 'n':
                  this.character = '\n';
                  this.PushCache();
                  break;
                case 'r':
                  this.character = '\r';
                  this.PushCache();
                  break;
                case 't':
                  this.character = '\t';
                  this.PushCache();
                  break;
                default:
                  this.PushCache('\\');
                  this.PushCache();
                  break;
              }
            }
            else {
              this.PushCache();
            }
          }
          break;
        case 'n':
          if (this.ReadNull()) {
            return null;
          }
          else {
            throw ExceptionManager.Raise("E016", null, this.PopCache());
          }
        case 'u':
          if (this.ReadUndefined()) {
            return null;
          }
          else {
            throw ExceptionManager.Raise("E023", null, this.PopCache());
          }
        default:
          throw ExceptionManager.Raise("E018", null, this.PopCache());
      }
      // Steps past the closing quote so the following ':', ',' or bracket is current for the
      // caller.
      this.ReadChar();
      return this.PopCache();
    }

    /// <summary>
    /// A token containing '.' parses as double and any other as long, both with the invariant
    /// culture. For "2.5]" this returns 2.5 and leaves ']' current; a token outside long's range
    /// makes Int64.Parse throw, which is raised as E022.
    /// </summary>
    private object DeserializeNumber() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.character != '}' && this.character != ']' && this.character != ',' && this.character != ':') {
        this.PushCache();
      }
      try {
        string result = this.PopCache();
        if (result.Contains(".")) {
          return Double.Parse(result, CultureInfo.InvariantCulture);
        }
        else {
          return Int64.Parse(result, CultureInfo.InvariantCulture);
        }
      }
      catch {
        throw ExceptionManager.Raise("E022", null, this.PopCache());
      }
    }

    /// <summary>
    /// Handles object types in a fixed order: object itself goes to the untyped reader, then
    /// generic types, then DataTable and DataSet by exact type. Other types are chosen by the
    /// current character, with '{' read as a dictionary when the type implements IDictionary and as
    /// a reflected object otherwise; a non-bracket, non-null value falls back to the untyped
    /// reader.
    /// </summary>
    private object DeserializeExtend(Type type) {
      if (type == typeof(object)) {
        return this.Deserialize();
      }
      if (type.IsGenericType) {
        return this.DeserializeGeneric(type);
      }
      else if (type == typeof(DataTable)) {
        return this.DeserializeDataTable();
      }
      else if (type == typeof(DataSet)) {
        return this.DeserializeDataSet();
      }
      else {
        switch (this.character) {
          case '[':
            return this.DeserializeIList(type);
          case '{':
            if (typeof(IDictionary).IsAssignableFrom(type)) {
              return this.DeserializeIDictionary(type);
            }
            return this.DeserializeObject(type);
          case 'n':
            if (this.ReadNull()) {
              return null;
            }
            else {
              throw ExceptionManager.Raise("E006", null, this.PopCache());
            }
          default:
            return this.Deserialize();
        }
      }
    }

    /// <summary>
    /// Fills an instance of type made with its parameterless constructor. Each pass of the loop
    /// reads one entry: ReadChar moves past '{' or ',' to the key, the untyped reader reads the key
    /// and must stop on ':', and the value reader stops on ',' or '}'. For {"a":1} the key is "a",
    /// the value 1L, and the loop ends on '}', which the last ReadChar steps past. Input ending
    /// inside the object raises E011, and for a Hashtable a repeated key makes Add throw.
    /// </summary>
    private IDictionary DeserializeIDictionary(Type type) {
      IDictionary obj = (IDictionary)Activator.CreateInstance(type);
      while (this.character != '}') {
        if (this.ReadChar()) {
          if (this.character == '}') {
            break;
          }
          object key = this.Deserialize();
          if (this.character == ':' && this.ReadChar()) {
            object value = this.Deserialize();
            obj.Add(key, value);
          }
          else {
            throw ExceptionManager.Raise("E011", null);
          }
        }
        else {
          throw ExceptionManager.Raise("E011", null);
        }
      }
      this.ReadChar();
      return obj;
    }

    /// <summary>
    /// Arrays are gathered in an ArrayList and converted at the end, since their length is unknown
    /// while reading; other list types are created directly. elementType is the array's element
    /// type, or object for non-array lists, and it steers only '{', '[' and bare-token elements;
    /// quoted text, booleans and null are read by their own readers whatever the element type.
    /// </summary>
    private IList DeserializeIList(Type type) {
      IList obj;
      Type elementType = type.GetElementType() ?? typeof(object);
      if (type.IsArray) {
        obj = new ArrayList();
      }
      else {
        obj = (IList)Activator.CreateInstance(type);
      }
      // If input ends right after '[' the list stays empty; otherwise each pass reads one element
      // and steps over its ',' so the next element's first character is current.
      if (this.ReadChar()) {
        if (this.character != ']') {
          while (this.character != ']') {
            switch (this.character) {
              case 'f':
              case 't':
                obj.Add(this.DeserializeBoolean());
                break;
              case '(':
                obj.Add(this.DeserializeDateTime());
                break;
              case '"':
                obj.Add(this.DeserializeString());
                break;
              case '{':
                obj.Add(this.Deserialize(elementType));
                break;
              case '[':
                obj.Add(this.Deserialize(elementType));
                break;
              case 'n':
                if (this.ReadNull()) {
                  obj.Add(null);
                }
                else {
                  throw ExceptionManager.Raise("E006", null, this.PopCache());
                }
                break;
              default:
                // Untyped lists read bare tokens as numbers, so [1,2.5] read as object[] gives 1L
                // and 2.5.
                if (elementType == typeof(object)) {
                  obj.Add(this.DeserializeNumber());
                }
                else {
                  obj.Add(this.Deserialize(elementType));
                }
                break;
            }
            // A comma at the end of input raises E012; the closing ']' ends the loop and is
            // stepped past below.
            if (this.character == ',' && !this.ReadChar()) {
              throw ExceptionManager.Raise("E012", null);
            }
          }
          this.ReadChar();
        }
        else {
          this.ReadChar();
        }
      }
      if (type.IsArray) {
        // ToArray copies into an array of elementType and throws if an element cannot be stored as
        // that type.
        return ((ArrayList)obj).ToArray(elementType);
      }
      return obj;
    }

    /// <summary>
    /// Builds type through its parameterless constructor and sets one member per key. Keys must be
    /// quoted; each is looked up with Serialize.GetMemberInfo, and a key with no match raises E010
    /// naming the type and key. Values are read with Deserialize(memberType), so nested objects and
    /// lists recurse. After '{' or ',' the next character must be '"' or '}'; anything else, such
    /// as a space, raises E010.
    /// </summary>
    private object DeserializeObject(Type type) {
      object obj = Activator.CreateInstance(type);
      while (this.character != '}') {
        if (this.ReadChar() && this.character == '"') {
          string key = this.DeserializeString();
          if (this.character == ':' && this.ReadChar()) {
            MemberInfo memberInfo = Syralia.Json.Serialize.GetMemberInfo(type, key);
            if (memberInfo == null) {
              throw ExceptionManager.Raise("E010", null, type.FullName + "/" + key);
            }
            Type memberType = Syralia.Json.Serialize.GetMemberType(memberInfo);
            object value = this.Deserialize(memberType);
            // SetMemberValue's return value replaces obj, so the instance returned at the end is
            // whatever the last call gave back.
            obj = Syralia.Json.Serialize.SetMemberValue(obj, memberInfo, value, null);
          }
          else {
            throw ExceptionManager.Raise("E010", null, type.FullName + "/" + key);
          }
        }
        else if (this.character == '}') {
          break;
        }
        else {
          throw ExceptionManager.Raise("E010", null, this.PopCache());
        }
      }
      this.ReadChar();
      return obj;
    }

    /// <summary>
    /// Untyped '[' values are gathered as objects and returned as object[].
    /// </summary>
    private object DeserializeArray() {
      return this.DeserializeIList(typeof(object[]));
    }

    /// <summary>
    /// Nullable&lt;T&gt; reads null or delegates to T's reader. Other generic types are chosen by
    /// the current character: '[' as a list, '{' as a dictionary when the type implements
    /// IDictionary and as a reflected object otherwise, n as null; any other start raises E010.
    /// </summary>
    private object DeserializeGeneric(Type type) {
      Type genericTypeDefinition = type.GetGenericTypeDefinition();
      if (genericTypeDefinition == typeof(Nullable<>)) {
        switch (this.character) {
          case 'n':
            if (this.ReadNull()) {
              return null;
            }
            else {
              throw ExceptionManager.Raise("E006", null, this.PopCache());
            }
          default:
            return this.Deserialize(type.GetGenericArguments()[0]);
        }
      }
      else {
        switch (this.character) {
          case '[':
            return this.DeserializeGenericIList(type);
          case '{':
            if (typeof(IDictionary).IsAssignableFrom(type)) {
              return this.DeserializeGenericIDictionary(type);
            }
            else {
              return this.DeserializeGenericObject(type);
            }
          case 'n':
            if (this.ReadNull()) {
              return null;
            }
            else {
              throw ExceptionManager.Raise("E006", null, this.PopCache());
            }
          default:
            throw ExceptionManager.Raise("E010", null, this.PopCache());
        }
      }
    }

    /// <summary>
    /// Follows the same walk as DeserializeIList, with the element type taken from the first
    /// generic argument, such as int for List&lt;int&gt;. Bare tokens for object elements go to the
    /// untyped reader rather than straight to the number reader, so null and numbers both work
    /// there, and null elements of typed lists pass through Deserialize(elementType).
    /// </summary>
    private IList DeserializeGenericIList(Type type) {
      IList obj;
      Type elementType = type.GetGenericArguments()[0];
      if (type.IsArray) {
        obj = new ArrayList();
      }
      else {
        obj = (IList)Activator.CreateInstance(type);
      }
      if (this.ReadChar()) {
        if (this.character != ']') {
          while (this.character != ']') {
            switch (this.character) {
              case 'f':
              case 't':
                obj.Add(this.DeserializeBoolean());
                break;
              case '(':
                obj.Add(this.DeserializeDateTime());
                break;
              case '"':
                obj.Add(this.DeserializeString());
                break;
              case '{':
                obj.Add(this.Deserialize(elementType));
                break;
              case '[':
                obj.Add(this.Deserialize(elementType));
                break;
              default:
                if (elementType == typeof(object)) {
                  obj.Add(this.Deserialize());
                }
                else {
                  obj.Add(this.Deserialize(elementType));
                }
                break;
            }
            if (this.character == ',' && !this.ReadChar()) {
              throw ExceptionManager.Raise("E012", null);
            }
          }
          this.ReadChar();
        }
        else {
          this.ReadChar();
        }
      }
      if (type.IsArray) {
        return ((ArrayList)obj).ToArray(elementType);
      }
      return obj;
    }

    /// <summary>
    /// Keys and values are converted with the dictionary's first and second generic arguments; for
    /// Dictionary&lt;string,int&gt; and {"a":1,"b":2}, each key goes through the string reader and
    /// each value through the Int32 reader, giving two entries. A missing ':' or input ending
    /// inside the object raises E011, and a repeated key makes a generic Dictionary throw from Add.
    /// </summary>
    private IDictionary DeserializeGenericIDictionary(Type type) {
      IDictionary obj = (IDictionary)Activator.CreateInstance(type);
      while (this.character != '}') {
        if (this.ReadChar()) {
          if (this.character != '}') {
            Type[] type1 = type.GetGenericArguments();
            object key = this.Deserialize(type1[0]);
            if (this.character == ':' && this.ReadChar()) {
              object value = this.Deserialize(type1[1]);
              obj.Add(key, value);
            }
            else {
              throw ExceptionManager.Raise("E011", null);
            }
          }
          else {
            break;
          }
        }
        else {
          throw ExceptionManager.Raise("E011", null);
        }
      }
      this.ReadChar();
      return obj;
    }

    /// <summary>
    /// Uses the same member-by-member walk as DeserializeObject, for generic types that are not
    /// dictionaries.
    /// </summary>
    private object DeserializeGenericObject(Type type) {
      object obj = Activator.CreateInstance(type);
      while (this.character != '}') {
        if (this.ReadChar() && this.character == '"') {
          string key = this.DeserializeString();
          if (this.character == ':' && this.ReadChar()) {
            MemberInfo memberInfo = Syralia.Json.Serialize.GetMemberInfo(type, key);
      
            if (memberInfo == null) {
              throw ExceptionManager.Raise("E010", null, type.FullName + "/" + key);
            }

            Type memberType = Syralia.Json.Serialize.GetMemberType(memberInfo);
            object value = this.Deserialize(memberType);
            obj = Syralia.Json.Serialize.SetMemberValue(obj, memberInfo, value, null);
          }
          else {
            throw ExceptionManager.Raise("E010", null, type.FullName + "/" + key);
          }
        }
        else if (this.character == '}') {
          break;
        }else {
          throw ExceptionManager.Raise("E010", null, this.PopCache());
        }
      }
      this.ReadChar();
      return obj;
    }

    /// <summary>
    /// Reads an object whose keys are Name and Tables; any other key, or a key not followed by ':',
    /// raises E004. Tables is null or an array of table objects in which null entries are read and
    /// skipped. For {"Name":"ds","Tables":[{...}]} each '{' goes to DeserializeDataTable, which
    /// returns with ',' or ']' current.
    /// </summary>
    private DataSet DeserializeDataSet() {
      DataSet obj = new DataSet();      
      obj.Locale = CultureInfo.CurrentCulture;
      while (this.character != '}') {
        if (this.ReadChar() && this.character == '"') {
          string key = this.DeserializeString();
          if (this.character == ':' && this.ReadChar()) {
            switch (key) {
              case "Name":
                obj.DataSetName = this.DeserializeString();
                break;
              case "Tables":
                switch (this.character) {
                  case '[':
                    if (this.ReadChar()) {
                      while (this.character != ']') {
                        switch (this.character) {
                          case '{':
                            obj.Tables.Add(this.DeserializeDataTable());
                            break;
                          case 'n':
                            this.ReadNull();
                            break;
                          default:
                            throw ExceptionManager.Raise("E004", null);
                        }
                        if (this.character == ',' && !this.ReadChar()) {
                          throw ExceptionManager.Raise("E004", null);
                        }
                      }
                      this.ReadChar();
                    }
                    break;
                  case 'n':
                    this.ReadNull();
                    break;
                  default:
                    throw ExceptionManager.Raise("E004", null);
                }
                break;
              default:
                throw ExceptionManager.Raise("E004", null);
            }
          }
          else {
            throw ExceptionManager.Raise("E004", null);
          }
        }
        else {
          throw ExceptionManager.Raise("E004", null);
        }
      }
      this.ReadChar();
      return obj;
    }

    /// <summary>
    /// Entered with the first key's quote current, since the caller has stepped past '{'. Name sets
    /// ColumnName; Type resolves a type name with Type.GetType and raises E005 when a resolved type
    /// fails CSharpConverter.Deserializer.IsColumnDataType; any other key raises E005. The loop
    /// stops on the first character that is not a quote, normally '}', which is stepped past, and a
    /// column with no keys such as {} returns null so the caller adds nothing.
    /// </summary>
    private DataColumn DeserializeDataColumn() {
      DataColumn obj = new DataColumn();      
      string key = null;
      while (this.character == '"') {
        key = this.DeserializeString();
        switch (key) {
          case "Name":
            if (this.character == ':' && this.ReadChar()) {
              obj.ColumnName = this.DeserializeString();
            }
            break;
          case "Type":
            if (this.character == ':' && this.ReadChar()) {
              Type dataType = Type.GetType(this.DeserializeString());
              if (dataType != null && !CSharpConverter.Deserializer.IsColumnDataType(dataType)) {
                throw ExceptionManager.Raise("E005", null);
              }
              obj.DataType = dataType;
            }
            break;
          default:
            throw ExceptionManager.Raise("E005", null);
        }
        if (this.character == ',' && !this.ReadChar()) {
          throw ExceptionManager.Raise("E005", null);
        }
      }
      this.ReadChar();
      return key == null ? null : obj;      
    }

    /// <summary>
    /// Fills dataRow from a JSON array by position, reading value i with column i's DataType and
    /// storing a null result as DBNull.Value. For columns (int, string) and [1,"x"], the Int32
    /// reader stops on ',' and the string reader on ']'. Past the last column the Columns indexer
    /// throws, and a value not starting with '[' raises E005.
    /// </summary>
    private DataRow DeserializeDataRow(DataRow dataRow) {
      if (this.character == '[' && this.ReadChar()) {
        for (int i = 0; this.character != ']'; i++) {
          object value = this.Deserialize(dataRow.Table.Columns[i].DataType);
          dataRow[i] = value == null ? DBNull.Value : value;
          if (this.character == ',' && !this.ReadChar()) {
            throw ExceptionManager.Raise("E005", null);
          }
        }
        this.ReadChar();
      }
      else {
        throw ExceptionManager.Raise("E005", null);
      }
      return dataRow;
    }

    /// <summary>
    /// Reads an object with keys Name, Column, Columns and Rows; any other key or malformed
    /// separator raises E005. Columns must come before Rows, because each row is built with NewRow
    /// and read using the columns already added, so a row read before any column has no column to
    /// take its first value's type from.
    /// </summary>
    private DataTable DeserializeDataTable() {
      DataTable obj = new DataTable();
      obj.Locale = CultureInfo.CurrentCulture;
      while (this.character != '}') {
        if (this.ReadChar() && this.character == '"') {
          string key = this.DeserializeString();
          if (this.character == ':' && this.ReadChar()) {
            switch (key) {
              case "Name":
                obj.TableName = this.DeserializeString();
                break;
              case "Column":
                if (this.character == '{') {
                  // Skips to the first '}' and then past it, so the Column value is consumed
                  // without being stored.
                  this.ReadChar('}', false);
                  this.ReadChar();
                }
                break;
              case "Columns":
                if (this.character == '[' && this.ReadChar()) {
                  while (this.character != ']') {
                    // The ReadChar here moves past '{' so DeserializeDataColumn starts on its
                    // first key.
                    if (this.character == '{' && this.ReadChar()) {
                      DataColumn dataColumn = this.DeserializeDataColumn();
                      if (dataColumn != null) {
                        obj.Columns.Add(dataColumn);
                      }
                      if (this.character == ',' && !this.ReadChar()) {
                        throw ExceptionManager.Raise("E005", null);
                      }
                    }
                    else {
                      throw ExceptionManager.Raise("E005", null);
                    }
                  }
                  this.ReadChar();
                }
                else {
                  throw ExceptionManager.Raise("E005", null);
                }
                break;
              case "Rows":
                if (this.character == '[' && this.ReadChar()) {
                  while (this.character != ']') {
                    // NewRow gives a row shaped by the columns read so far; it is filled and then
                    // added to the table.
                    obj.Rows.Add(this.DeserializeDataRow(obj.NewRow()));
                    if (this.character == ',' && !this.ReadChar()) {
                      throw ExceptionManager.Raise("E005", null);
                    }
                  }
                  this.ReadChar();
                }
                else {
                  throw ExceptionManager.Raise("E005", null);
                }
                break;
              default:
                throw ExceptionManager.Raise("E005", null);
            }
          }
          else {
            throw ExceptionManager.Raise("E005", null);
          }
        }
        else {
          throw ExceptionManager.Raise("E005", null);
        }
      }
      this.ReadChar();
      return obj;
    }

    #region IDisposable 成员

    /// <summary>
    /// Releases the reader from the last parse; SuppressFinalize stops the finalizer, whose
    /// Dispose(false) call releases nothing anyway.
    /// </summary>
    public void Dispose() {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The StringReader is the only resource held, so work happens only when disposing is true;
    /// nulling the field means a second call finds nothing to release.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      if (disposing) {
        if (this.stringReader != null) {
          this.stringReader.Dispose();
          this.stringReader = null;
        }
      }
    }

    #endregion

    ~GsonDeserializer() {
      this.Dispose(false);
    }

  }

}
