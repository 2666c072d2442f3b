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

  internal class GsonDeserializer : IDisposable {

    // 起始Ticks值
    private static readonly long InitialJavaScriptDateTicks = new DateTime(1970, 1, 1).Ticks;
    // 当前字符
    private char charactor;
    // 数据输入器
    private StringReader stringReader;
    // 临时字符缓冲区
    private StringBuilder cache;

    internal GsonDeserializer() {
    }

    internal object[] Deserializer(string s, Type[] types) {
      if (null == s) {
        throw new ArgumentNullException("s");
      }
      if (null == types) {
        throw new ArgumentNullException("types");
      }
      this.stringReader = new StringReader(s.Substring(1, s.Length - 2));
      this.ReadChar();
      object[] values = new object[types.Length];
      for (int i = 0; i < types.Length; i++) {
        if (this.charactor == ',' && !this.ReadChar())
          throw ExceptionManager.Rise("E001", null);
        values[i] = this.Deserializer(types[i]);
      }
      return values;
    }

    internal object[] Deserializer(string s, Type[] types, out string spareString) {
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
        if (this.charactor == ',' && !this.ReadChar())
          throw ExceptionManager.Rise("E001", null);
        values[i] = this.Deserializer(types[i]);
      }
      StringBuilder stringBuilder = new StringBuilder();
      while (this.ReadChar()) {
        stringBuilder.Append(this.charactor);
      }
      spareString = stringBuilder.ToString();
      return values;
    }

    private void NewCache() {
      this.cache = new StringBuilder();
    }

    private void PushCache() {
      if (this.charactor != '\0') {
        this.cache.Append(this.charactor);
      }
    }

    private void PushCache(char c) {
      this.cache.Append(c);
    }

    private string PopCache() {
      return this.cache.ToString();
    }

    private bool ReadChar() {
      int next = this.stringReader.Read();
      if (next == -1) {
        return false;
      }
      else {
        this.charactor = (char)next;
        return true;
      }
    }

    private void ReadChar(char c, bool isAppend) {
      if (isAppend) {
        while (this.ReadChar()) {
          this.PushCache();
          if (this.charactor == c) {
            break;
          }
        }
      }
      else {
        while (this.ReadChar()) {
          if (this.charactor == c) {
            break;
          }
        }
      }
    }

    private bool ReadNull() {
      if (this.ReadChar() && this.charactor == 'u' && this.ReadChar() && this.charactor == 'l' && this.ReadChar() &&
          this.charactor == 'l') {
        this.ReadChar();
        return true;
      }
      else {
        throw ExceptionManager.Rise("E006", null, this.PopCache());
      }
    }

    private bool ReadUndefined() {
      if (this.ReadChar() && this.charactor == 'n' && this.ReadChar() && this.charactor == 'd' && this.ReadChar() &&
          this.charactor == 'e' && this.ReadChar() && this.charactor == 'f' && this.ReadChar() && this.charactor == 'i' &&
          this.ReadChar() && this.charactor == 'n' && this.ReadChar() && this.charactor == 'e' && this.ReadChar() &&
          this.charactor == 'd' && this.ReadChar()) {
        return true;
      }
      else {
        throw ExceptionManager.Rise("E023", null, this.PopCache());
      }
    }

    private object Deserializer() {
      switch (this.charactor) {
        case 'f':
        case 't':
          return this.DeserializerBoolean();
        case '(':
          return this.DeserializerDateTime();
        case '"':
          return this.DeserializerString();
        case '[':
          return this.DeserializerArray();
        case '{':
          return this.DeserializerIDictionary(typeof(Hashtable));
        case 'n':
          this.ReadNull();
          return null;
        default:
          return this.DeserializerNumber();
      }
    }

    private object Deserializer(Type type) {
      switch (Type.GetTypeCode(type)) {
        case TypeCode.Empty:
          return null;
        case TypeCode.Boolean:
          return this.DeserializerBoolean();
        case TypeCode.SByte:
          return this.DeserializerSByte();
        case TypeCode.Byte:
          return this.DeserializerByte();
        case TypeCode.Int16:
          return this.DeserializerInt16();
        case TypeCode.UInt16:
          return this.DeserializerUInt16();
        case TypeCode.Int32:
          return this.DeserializerInt32();
        case TypeCode.UInt32:
          return this.DeserializerUInt32();
        case TypeCode.Int64:
          return this.DeserializerInt64();
        case TypeCode.UInt64:
          return this.DeserializerUInt64();
        case TypeCode.Single:
          return this.DeserializerSingle();
        case TypeCode.Double:
          return this.DeserializerDouble();
        case TypeCode.Decimal:
          return this.DeserializerDecimal();
        case TypeCode.DateTime:
          return this.DeserializerDateTime();
        case TypeCode.Char:
          return this.DeserializerChar();
        case TypeCode.String:
          return this.DeserializerString();
        case TypeCode.Object:
          return this.DeserializerExtend(type);
        default:
          return null;
      }
    }

    private bool DeserializerBoolean() {
      if (this.charactor == 't') {
        this.NewCache();
        this.PushCache();
        for (int i = 0; this.ReadChar() && i < 3; i++) {
          this.PushCache();
        }
        if (this.PopCache() == "true") {
          return true;
        }
        else {
          throw ExceptionManager.Rise("E024", null, this.PopCache());
        }
      }
      else if (this.charactor == 'f') {
        this.NewCache();
        this.PushCache();
        for (int i = 0; this.ReadChar() && i < 4; i++) {
          this.PushCache();
        }
        if (this.PopCache() == "false") {
          return false;
        }
        else {
          throw ExceptionManager.Rise("E002", null, this.PopCache());
        }
      }
      else {
        throw ExceptionManager.Rise("E025", null, this.charactor.ToString(Thread.CurrentThread.CurrentCulture));
      }
    }

    private sbyte DeserializerSByte() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.charactor != '}' && this.charactor != ']' && this.charactor != ',' && this.charactor != ':') {
        this.PushCache();
      }
      SByte result = 0;
      if (SByte.TryParse(this.PopCache(), out result)) {
        return result;
      }
      else {
        throw ExceptionManager.Rise("E016", null, this.PopCache());
      }
    }

    private byte DeserializerByte() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.charactor != '}' && this.charactor != ']' && this.charactor != ',' && this.charactor != ':') {
        this.PushCache();
      }
      Byte result = 0;
      if (Byte.TryParse(this.PopCache(), out result)) {
        return result;
      }
      else {
        throw ExceptionManager.Rise("E003", null, this.PopCache());
      }
    }

    private Int16? DeserializerInt16() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.charactor != '}' && this.charactor != ']' && this.charactor != ',' && this.charactor != ':') {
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
        throw ExceptionManager.Rise("E013", null, this.PopCache());
      }
    }

    private UInt16? DeserializerUInt16() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.charactor != '}' && this.charactor != ']' && this.charactor != ',' && this.charactor != ':') {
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
        throw ExceptionManager.Rise("E019", null, this.PopCache());
      }
    }

    private int? DeserializerInt32() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.charactor != '}' && this.charactor != ']' && this.charactor != ',' && this.charactor != ':') {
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
        throw ExceptionManager.Rise("E014", null, this.PopCache());
      }
    }

    private uint? DeserializerUInt32() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.charactor != '}' && this.charactor != ']' && this.charactor != ',' && this.charactor != ':') {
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
        throw ExceptionManager.Rise("E020", null, this.PopCache());
      }
    }

    private long? DeserializerInt64() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.charactor != '}' && this.charactor != ']' && this.charactor != ',' && this.charactor != ':') {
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
        throw ExceptionManager.Rise("E015", null, this.PopCache());
      }
    }

    private ulong? DeserializerUInt64() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.charactor != '}' && this.charactor != ']' && this.charactor != ',' && this.charactor != ':') {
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
        throw ExceptionManager.Rise("E021", null, this.PopCache());
      }
    }

    private float? DeserializerSingle() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.charactor != '}' && this.charactor != ']' && this.charactor != ',' && this.charactor != ':') {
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
        throw ExceptionManager.Rise("E017", null, this.PopCache());
      }
    }

    private double? DeserializerDouble() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.charactor != '}' && this.charactor != ']' && this.charactor != ',' && this.charactor != ':') {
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
        throw ExceptionManager.Rise("E009", null, this.PopCache());
      }
    }

    private decimal? DeserializerDecimal() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.charactor != '}' && this.charactor != ']' && this.charactor != ',' && this.charactor != ':') {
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
        throw ExceptionManager.Rise("E008", null, this.PopCache());
      }
    }

    private DateTime? DeserializerDateTime() {
      this.NewCache();
      switch (this.charactor) {
        case '"':
          while (this.ReadChar() && this.charactor != '"') {
            this.PushCache();
          }
          break;
        case 'n':
          if (this.ReadNull()) {
            return null;
          }
          else {
            throw ExceptionManager.Rise("E016", null, this.PopCache());
          }
        default:
          throw ExceptionManager.Rise("E018", null, this.PopCache());
      }
      this.ReadChar();
      string result = this.PopCache();
      try {
        return Convert.ToDateTime(result, CultureInfo.InvariantCulture);
      }
      catch {
        throw ExceptionManager.Rise("E007", null, result);
      }
    }

    private char DeserializerChar() {
      this.NewCache();
      while (this.ReadChar() && this.charactor != '"') {
        if (this.charactor == '\\' && this.ReadChar()) {
          switch (this.charactor) {
            case '"':
              this.PushCache();
              break;
            case '\\':
              this.PushCache();
              break;
            case 'b':
              this.charactor = '\b';
              this.PushCache();
              break;
            case 'f':
              this.charactor = '\f';
              this.PushCache();
              break;
            case 'n':
              this.charactor = '\n';
              this.PushCache();
              break;
            case 'r':
              this.charactor = '\r';
              this.PushCache();
              break;
            case 't':
              this.charactor = '\t';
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
        throw ExceptionManager.Rise("E000", null, this.PopCache());
      }
    }

    private string DeserializerString() {
      this.NewCache();
      switch (this.charactor) {
        case '"':
          while (this.ReadChar() && this.charactor != '"') {
            if (this.charactor == '\\' && this.ReadChar()) {
              switch (this.charactor) {
                case '"':
                  this.PushCache();
                  break;
                case '\\':
                  this.PushCache();
                  break;
                case 'b':
                  this.charactor = '\b';
                  this.PushCache();
                  break;
                case 'f':
                  this.charactor = '\f';
                  this.PushCache();
                  break;
                case 'n':
                  this.charactor = '\n';
                  this.PushCache();
                  break;
                case 'r':
                  this.charactor = '\r';
                  this.PushCache();
                  break;
                case 't':
                  this.charactor = '\t';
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
            throw ExceptionManager.Rise("E016", null, this.PopCache());
          }
        case 'u':
          if (this.ReadUndefined()) {
            return null;
          }
          else {
            throw ExceptionManager.Rise("E023", null, this.PopCache());
          }
        default:
          throw ExceptionManager.Rise("E018", null, this.PopCache());
      }
      this.ReadChar();
      return this.PopCache();
    }

    private object DeserializerNumber() {
      this.NewCache();
      this.PushCache();
      while (this.ReadChar() && this.charactor != '}' && this.charactor != ']' && this.charactor != ',' && this.charactor != ':') {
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
        throw ExceptionManager.Rise("E022", null, this.PopCache());
      }
    }

    private object DeserializerExtend(Type type) {
      if (type == typeof(object)) {
        return this.Deserializer();
      }
      if (type.IsGenericType) {
        return this.DeserializerGeneric(type);
      }
      else if (type == typeof(DataTable)) {
        return this.DeserializerDataTable();
      }
      else if (type == typeof(DataSet)) {
        return this.DeserializerDataSet();
      }
      else {
        switch (this.charactor) {
          case '[':
            return this.DeserializerIList(type);
          case '{':
            if (typeof(IDictionary).IsAssignableFrom(type)) {
              return this.DeserializerIDictionary(type);
            }
            return this.DeserializerObject(type);
          case 'n':
            if (this.ReadNull()) {
              return null;
            }
            else {
              throw ExceptionManager.Rise("E006", null, this.PopCache());
            }
          default:
            return this.Deserializer();
        }
      }
    }

    private IDictionary DeserializerIDictionary(Type type) {
      IDictionary obj = (IDictionary)Activator.CreateInstance(type);
      while (this.charactor != '}') {
        if (this.ReadChar()) {
          if (this.charactor == '}') {
            break;
          }
          object key = this.Deserializer();
          if (this.charactor == ':' && this.ReadChar()) {
            object value = this.Deserializer();
            obj.Add(key, value);
          }
          else {
            throw ExceptionManager.Rise("E011", null);
          }
        }
        else {
          throw ExceptionManager.Rise("E011", null);
        }
      }
      this.ReadChar();
      return obj;
    }

    private IList DeserializerIList(Type type) {
      IList obj;
      Type elementType = type.GetElementType() ?? typeof(object);
      if (type.IsArray) {
        obj = new ArrayList();
      }
      else {
        obj = (IList)Activator.CreateInstance(type);
      }
      if (this.ReadChar()) {
        if (this.charactor != ']') {
          while (this.charactor != ']') {
            switch (this.charactor) {
              case 'f':
              case 't':
                obj.Add(this.DeserializerBoolean());
                break;
              case '(':
                obj.Add(this.DeserializerDateTime());
                break;
              case '"':
                obj.Add(this.DeserializerString());
                break;
              case '{':
                obj.Add(this.Deserializer(elementType));
                break;
              case '[':
                obj.Add(this.Deserializer(elementType));
                break;
              case 'n':
                if (this.ReadNull()) {
                  obj.Add(null);
                }
                else {
                  throw ExceptionManager.Rise("E006", null, this.PopCache());
                }
                break;
              default:
                if (elementType == typeof(object)) {
                  obj.Add(this.DeserializerNumber());
                }
                else {
                  obj.Add(this.Deserializer(elementType));
                }
                break;
            }
            if (this.charactor == ',' && !this.ReadChar()) {
              throw ExceptionManager.Rise("E012", null);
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

    private object DeserializerObject(Type type) {
      object obj = Activator.CreateInstance(type);
      while (this.charactor != '}') {
        if (this.ReadChar() && this.charactor == '"') {
          string key = this.DeserializerString();
          if (this.charactor == ':' && this.ReadChar()) {
            MemberInfo memberInfo = Syralia.Json.Serialize.GetMemberInfo(type, key);
            if (memberInfo == null) {
              throw ExceptionManager.Rise("E010", null, type.FullName + "/" + key);
            }
            Type memberType = Syralia.Json.Serialize.GetMemberType(memberInfo);
            object value = this.Deserializer(memberType);
            obj = Syralia.Json.Serialize.SetMemberValue(obj, memberInfo, value, null);
          }
          else {
            throw ExceptionManager.Rise("E010", null, type.FullName + "/" + key);
          }
        }
        else if (this.charactor == '}') {
          break;
        }
        else {
          throw ExceptionManager.Rise("E010", null, this.PopCache());
        }
      }
      this.ReadChar();
      return obj;
    }

    private object DeserializerArray() {
      return this.DeserializerIList(typeof(object[]));
    }

    private object DeserializerGeneric(Type type) {
      Type genericTypeDefinition = type.GetGenericTypeDefinition();
      if (genericTypeDefinition == typeof(Nullable<>)) {
        switch (this.charactor) {
          case 'n':
            if (this.ReadNull()) {
              return null;
            }
            else {
              throw ExceptionManager.Rise("E006", null, this.PopCache());
            }
          default:
            return this.Deserializer(type.GetGenericArguments()[0]);
        }
      }
      else {
        switch (this.charactor) {
          case '[':
            return this.DeserializerGenericIList(type);
          case '{':
            if (typeof(IDictionary).IsAssignableFrom(type)) {
              return this.DeserializerGenericIDictionary(type);
            }
            else {
              return this.DeserializerGenericObject(type);
            }
          case 'n':
            if (this.ReadNull()) {
              return null;
            }
            else {
              throw ExceptionManager.Rise("E006", null, this.PopCache());
            }
          default:
            throw ExceptionManager.Rise("E010", null, this.PopCache());
        }
      }
    }

    private IList DeserializerGenericIList(Type type) {
      IList obj;
      Type elementType = type.GetGenericArguments()[0];
      if (type.IsArray) {
        obj = new ArrayList();
      }
      else {
        obj = (IList)Activator.CreateInstance(type);
      }
      if (this.ReadChar()) {
        if (this.charactor != ']') {
          while (this.charactor != ']') {
            switch (this.charactor) {
              case 'f':
              case 't':
                obj.Add(this.DeserializerBoolean());
                break;
              case '(':
                obj.Add(this.DeserializerDateTime());
                break;
              case '"':
                obj.Add(this.DeserializerString());
                break;
              case '{':
                obj.Add(this.Deserializer(elementType));
                break;
              case '[':
                obj.Add(this.Deserializer(elementType));
                break;
              default:
                if (elementType == typeof(object)) {
                  obj.Add(this.Deserializer());
                }
                else {
                  obj.Add(this.Deserializer(elementType));
                }
                break;
            }
            if (this.charactor == ',' && !this.ReadChar()) {
              throw ExceptionManager.Rise("E012", null);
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

    private IDictionary DeserializerGenericIDictionary(Type type) {
      IDictionary obj = (IDictionary)Activator.CreateInstance(type);
      while (this.charactor != '}') {
        if (this.ReadChar()) {
          if (this.charactor != '}') {
            Type[] type1 = type.GetGenericArguments();
            object key = this.Deserializer(type1[0]);
            if (this.charactor == ':' && this.ReadChar()) {
              object value = this.Deserializer(type1[1]);
              obj.Add(key, value);
            }
            else {
              throw ExceptionManager.Rise("E011", null);
            }
          }
          else {
            break;
          }
        }
        else {
          throw ExceptionManager.Rise("E011", null);
        }
      }
      this.ReadChar();
      return obj;
    }

    private object DeserializerGenericObject(Type type) {
      object obj = Activator.CreateInstance(type);
      while (this.charactor != '}') {
        if (this.ReadChar() && this.charactor == '"') {
          string key = this.DeserializerString();
          if (this.charactor == ':' && this.ReadChar()) {
            MemberInfo memberInfo = Syralia.Json.Serialize.GetMemberInfo(type, key);
      
            if (memberInfo == null) {
              throw ExceptionManager.Rise("E010", null, type.FullName + "/" + key);
            }

            Type memberType = Syralia.Json.Serialize.GetMemberType(memberInfo);
            object value = this.Deserializer(memberType);
            obj = Syralia.Json.Serialize.SetMemberValue(obj, memberInfo, value, null);
          }
          else {
            throw ExceptionManager.Rise("E010", null, type.FullName + "/" + key);
          }
        }
        else if (this.charactor == '}') {
          break;
        }else {
          throw ExceptionManager.Rise("E010", null, this.PopCache());
        }
      }
      this.ReadChar();
      return obj;
    }

    private DataSet DeserializerDataSet() {
      DataSet obj = new DataSet();      
      obj.Locale = CultureInfo.CurrentCulture;
      while (this.charactor != '}') {
        if (this.ReadChar() && this.charactor == '"') {
          string key = this.DeserializerString();
          if (this.charactor == ':' && this.ReadChar()) {
            switch (key) {
              case "Name":
                obj.DataSetName = this.DeserializerString();
                break;
              case "Tables":
                switch (this.charactor) {
                  case '[':
                    if (this.ReadChar()) {
                      while (this.charactor != ']') {
                        switch (this.charactor) {
                          case '{':
                            obj.Tables.Add(this.DeserializerDataTable());
                            break;
                          case 'n':
                            this.ReadNull();
                            break;
                          default:
                            throw ExceptionManager.Rise("E004", null);
                        }
                        if (this.charactor == ',' && !this.ReadChar()) {
                          throw ExceptionManager.Rise("E004", null);
                        }
                      }
                      this.ReadChar();
                    }
                    break;
                  case 'n':
                    this.ReadNull();
                    break;
                  default:
                    throw ExceptionManager.Rise("E004", null);
                }
                break;
              default:
                throw ExceptionManager.Rise("E004", null);
            }
          }
          else {
            throw ExceptionManager.Rise("E004", null);
          }
        }
        else {
          throw ExceptionManager.Rise("E004", null);
        }
      }
      this.ReadChar();
      return obj;
    }

    private DataColumn DeserializerDataColumn() {
      DataColumn obj = new DataColumn();      
      string key = null;
      while (this.charactor == '"') {
        key = this.DeserializerString();
        switch (key) {
          case "Name":
            if (this.charactor == ':' && this.ReadChar()) {
              obj.ColumnName = this.DeserializerString();
            }
            break;
          case "Type":
            if (this.charactor == ':' && this.ReadChar()) {
              Type dataType = Type.GetType(this.DeserializerString());
              if (dataType != null && !CSharpConverter.Deserializer.IsColumnDataType(dataType)) {
                throw ExceptionManager.Rise("E005", null);
              }
              obj.DataType = dataType;
            }
            break;
          default:
            throw ExceptionManager.Rise("E005", null);
        }
        if (this.charactor == ',' && !this.ReadChar()) {
          throw ExceptionManager.Rise("E005", null);
        }
      }
      this.ReadChar();
      return key == null ? null : obj;      
    }

    private DataRow DeserializerDataRow(DataRow dataRow) {
      if (this.charactor == '[' && this.ReadChar()) {
        for (int i = 0; this.charactor != ']'; i++) {
          object value = this.Deserializer(dataRow.Table.Columns[i].DataType);
          dataRow[i] = value == null ? DBNull.Value : value;
          if (this.charactor == ',' && !this.ReadChar()) {
            throw ExceptionManager.Rise("E005", null);
          }
        }
        this.ReadChar();
      }
      else {
        throw ExceptionManager.Rise("E005", null);
      }
      return dataRow;
    }

    private DataTable DeserializerDataTable() {
      DataTable obj = new DataTable();
      obj.Locale = CultureInfo.CurrentCulture;
      while (this.charactor != '}') {
        if (this.ReadChar() && this.charactor == '"') {
          string key = this.DeserializerString();
          if (this.charactor == ':' && this.ReadChar()) {
            switch (key) {
              case "Name":
                obj.TableName = this.DeserializerString();
                break;
              case "Column":
                if (this.charactor == '{') {
                  this.ReadChar('}', false);
                  this.ReadChar();
                }
                break;
              case "Columns":
                if (this.charactor == '[' && this.ReadChar()) {
                  while (this.charactor != ']') {
                    if (this.charactor == '{' && this.ReadChar()) {
                      DataColumn dataColumn = this.DeserializerDataColumn();
                      if (dataColumn != null) {
                        obj.Columns.Add(dataColumn);
                      }
                      if (this.charactor == ',' && !this.ReadChar()) {
                        throw ExceptionManager.Rise("E005", null);
                      }
                    }
                    else {
                      throw ExceptionManager.Rise("E005", null);
                    }
                  }
                  this.ReadChar();
                }
                else {
                  throw ExceptionManager.Rise("E005", null);
                }
                break;
              case "Rows":
                if (this.charactor == '[' && this.ReadChar()) {
                  while (this.charactor != ']') {
                    obj.Rows.Add(this.DeserializerDataRow(obj.NewRow()));
                    if (this.charactor == ',' && !this.ReadChar()) {
                      throw ExceptionManager.Rise("E005", null);
                    }
                  }
                  this.ReadChar();
                }
                else {
                  throw ExceptionManager.Rise("E005", null);
                }
                break;
              default:
                throw ExceptionManager.Rise("E005", null);
            }
          }
          else {
            throw ExceptionManager.Rise("E005", null);
          }
        }
        else {
          throw ExceptionManager.Rise("E005", null);
        }
      }
      this.ReadChar();
      return obj;
    }

    #region IDisposable 成员

    public void Dispose() {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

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
