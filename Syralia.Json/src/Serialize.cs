/*
 * Static reflection and string helpers: listing a type's public fields and properties, reading a
 * member's declared type, finding a member by name, assigning a value through a field or property,
 * and turning a string into a quoted JSON string literal. Each method works from its arguments
 * alone and keeps no state.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.ObjectModel;
using System.Reflection;
namespace Syralia.Json
{
    /// <summary>
    /// 對指定內容進行Json序列化.
    /// </summary>
    /// <remarks>
    /// 目前只能用於將C#的內容轉為Json格式.
    /// 其他功能性支援較差.
    /// </remarks>
    internal static class Serialize
    {
        /// <summary>
        /// 取出資料型態.
        /// </summary>
        /// <param name="memberInfo">要取出型態的MemberInfo.</param>
        /// <returns>回傳Type.</returns>
        internal static Type GetMemberType(MemberInfo memberInfo)
        {
            if (memberInfo == null)
            {
                throw new ArgumentNullException("memberInfo");
            }

            // Only properties and fields have a value type here; a method, event or other member
            // throws ArgumentOutOfRangeException.
            switch (memberInfo.MemberType)
            {
                case MemberTypes.Property:
                    return ((PropertyInfo)memberInfo).PropertyType;
                case MemberTypes.Field:
                    return ((FieldInfo)memberInfo).FieldType;
                default:
                    throw new ArgumentOutOfRangeException("memberInfo");
            }
        }

        /// <summary>
        /// 取出所有Properties和Fields.
        /// </summary>
        /// <param name="type">想要取出的Type.</param>
        /// <returns>回傳內容為 MemberInfo 的 ICollection 介面.</returns>
        internal static Collection<MemberInfo> GetFieldsAndProperties(Type type)
        {
            // Fields are added before properties, which fixes the member order in serialized
            // objects. GetFields and GetProperties without binding flags return only public
            // members, instance and static alike.
            Collection<MemberInfo> collection = new Collection<MemberInfo>();
            FieldInfo[] field = type.GetFields();
            foreach (FieldInfo item in field)
            {
                collection.Add(item);
            }

            PropertyInfo[] property = type.GetProperties();
            foreach (PropertyInfo item in property)
            {
                collection.Add(item);
            }

            return collection;
        }

        /// <summary>
        /// 設定對應的參數.
        /// </summary>
        /// <param name="obj">要設定的物件.</param>
        /// <param name="memberInfo">MemberInfo.</param>
        /// <param name="value">要設定的值.</param>
        /// <param name="index">忽略.</param>
        /// <returns>回傳被更新值的物件.</returns>
        internal static object SetMemberValue(object obj, MemberInfo memberInfo, object value, object[] index)
        {
            if (memberInfo == null)
            {
                throw new ArgumentNullException("memberInfo");
            }

            // Members other than properties and fields are skipped and obj comes back unchanged.
            // index goes to PropertyInfo.SetValue and is null for an ordinary property. Returning
            // obj lets a caller holding a boxed struct take back the updated box.
            switch (memberInfo.MemberType)
            {
                case MemberTypes.Property:
                    ((PropertyInfo)memberInfo).SetValue(obj, value, index);
                    break;
                case MemberTypes.Field:
                    ((FieldInfo)memberInfo).SetValue(obj, value);
                    break;
            }

            return obj;
        }

        /// <summary>
        /// 依照名稱尋找指定的物件.
        /// </summary>
        /// <param name="type">類型.</param>
        /// <param name="name">名稱.</param>
        /// <returns>回傳MemberInfo</returns>
        internal static MemberInfo GetMemberInfo(Type type, string name)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            // GetMember without binding flags searches public members only.
            MemberInfo[] memberInfo = type.GetMember(name);

            /* 只能找到一個才傳回值 */
            if (memberInfo.Length == 1)
            {
                return memberInfo[0];
            }
            else
            {
                // No match, or several, such as overloaded methods sharing a name, gives null.
                return null;
            }
        }

        /// <summary>
        /// 跳脫字串事件.
        /// </summary>
        /// <param name="value">想要跳脫的字串.</param>
        /// <returns>回傳跳脫完的字串.</returns>
        internal static string EscapeString(string value)
        {
            // Null and empty both produce the two-character literal "", so callers never get null
            // back.
            if (string.IsNullOrEmpty(value))
            {
                return new string('"', 2);
            }

            // The loop copies runs of ordinary characters with one Append each: startPosition
            // marks where the current run begins and count its length, and the run is flushed
            // whenever a character needs escaping and once more after the loop.
            StringBuilder builder = new StringBuilder(value.Length + 5);
            builder.Append('"');

            int startPosition = 0;
            int count = 0;
            for (int position = 0; position < value.Length; position++)
            {
                string escape;
                switch (value[position])
                {
                    case '\t':
                        escape = @"\t";
                        break;
                    case '\n':
                        escape = @"\n";
                        break;
                    case '\r':
                        escape = @"\r";
                        break;
                    case '\f':
                        escape = @"\f";
                        break;
                    case '\b':
                        escape = @"\b";
                        break;
                    case '\"':
                        escape = @"\""";
                        break;
                    // Single quotes join the unescaped run like the default case, since the
                    // literal is delimited by double quotes.
                    case '\'':
                        escape = null;
                        break;
                    case '\\':
                        escape = @"\\";
                        break;
                    default:
                        escape = null;
                        break;
                }

                if (escape != null)
                {
                    if (count > 0)
                    {
                        builder.Append(value, startPosition, count);
                        count = 0;
                    }

                    builder.Append(escape);
                    // The next run starts after the escaped character. For a"b, the run a is
                    // flushed, \" is appended, and b is flushed after the loop, giving "a\"b".
                    startPosition = position + 1;
                }
                else
                {
                    count++;
                }
            }

            if (count > 0)
            {
                builder.Append(value, startPosition, count);
            }

            builder.Append('"');

            return builder.ToString();
        }
    }
}
