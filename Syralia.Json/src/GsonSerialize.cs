/*
 * Turns an object graph into JSON text built up in one StringBuilder. The constructor runs the
 * whole walk, and the parameterless Serialize then hands back that builder. The private
 * Serialize(object) looks at the runtime type and sends the value to one of several writers:
 * primitive values, DataSet and DataTable, lists, dictionaries and collections, or a
 * reflection-based object writer. Each of these writers calls back into Serialize(object) for
 * nested values. Null and DBNull are written as null, and a DateTime is written as formatted text
 * rather than as a number. Cycles among plain objects are caught through a stack of the objects
 * currently being written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Data;
using System.Text;

namespace Syralia.Json
{
    internal class GsonSerialize
    {
        /// <summary>
        /// Lowercase literals are used because bool.ToString would give True and False, which JSON
        /// does not accept.
        /// </summary>
        private const string True = "true";
        private const string False = "false";
        private const string Null = "null";
        private static readonly DateTime MinimumJavaScriptDate;
        private static readonly long InitialJavaScriptDateTicks;
        /// <summary>
        /// This is the single output buffer, and every writer appends to it in order. A nested call
        /// must therefore append its closing bracket before the caller appends its next separator.
        /// </summary>
        private StringBuilder json = new StringBuilder();
        /// <summary>
        /// When true, SerializeObject drops members that carry JsonIgnoreAttribute, and the value
        /// is read for every object met during the walk.
        /// </summary>
        private bool jsonAttribute = false;

        /// <summary>
        /// Returns the same builder the constructor filled, not a copy, so appending to the result
        /// changes this instance's output.
        /// </summary>
        internal StringBuilder Serialize()
        {
            return this.json;
        }

        /// <summary>
        /// The whole serialization runs here, and the field is assigned before Serialize(o) reads
        /// it; afterwards only Serialize() is needed to get the result.
        /// </summary>
        internal GsonSerialize(object o,bool jsonAttribute)
        {
            this.jsonAttribute = jsonAttribute;
            this.Serialize(o);
        }

        private void WriteNull()
        {
            this.json.Append(Null);
        }


        private void WriteValue(bool value)
        {
            if  (value)
            {
                this.json.Append(True);
                return;
            }
            this.json.Append(False);
        }

        private void WriteValue(sbyte value)
        {
            // Integer types use the invariant culture, so no culture-specific group separators or
            // minus sign appear.
            this.json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(byte value)
        {
            this.json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(short value)
        {
            this.json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(ushort value)
        {
            this.json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(int value)
        {
            this.json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(uint value)
        {
            this.json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(long value)
        {
            this.json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(ulong value)
        {
            this.json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(float value)
        {
            // The invariant culture makes the decimal point a period, so 1.5 stays 1.5 even where
            // the current culture uses a comma.
            this.json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(double value)
        {
            this.json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(decimal value)
        {
            // Decimal keeps its scale, so 1.50m is written as 1.50.
            this.json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(DateTime value)
        {
            // Uses the invariant culture with an abbreviated month name, unpadded day, four-digit
            // year and a 12-hour clock followed by AM or PM, then escapes the result as a string.
            this.json.Append(Syralia.Json.Serialize.EscapeString(value.ToString("MMM d, yyyy h:mm:ss tt", CultureInfo.InvariantCulture)));
        }

        private void WriteValue(char value)
        {
            if (value == '\0')
            {
                this.json.Append("\"\\u0000\"");
                return;
            }
            this.WriteValue(char.ToString(value));
        }

        private void WriteValue(string value)
        {
            // string.ToString with a provider returns the same string, so EscapeString receives
            // the value unchanged.
            this.json.Append(Syralia.Json.Serialize.EscapeString(value.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Writes any IConvertible according to its type code. Codes without a case, such as
        /// DBNull, Empty and Object, append nothing.
        /// </summary>
        private void WriteConvertible(object o)
        {
            if (o == null)
            {
                this.WriteNull();
                return;
            }
            // Each cast below unboxes the value to the type its code names. An enum reports its
            // underlying type's code, so it is written as its number.
            IConvertible convertible = o as IConvertible;
            switch (convertible.GetTypeCode())
            {
                case TypeCode.Boolean:
                    this.WriteValue((bool)convertible);
                    break;
                case TypeCode.SByte:
                    this.WriteValue((sbyte)convertible);
                    break;
                case TypeCode.Byte:
                    this.WriteValue((byte)convertible);
                    break;
                case TypeCode.Int16:
                    this.WriteValue((short)convertible);
                    break;
                case TypeCode.UInt16:
                    this.WriteValue((ushort)convertible);
                    break;
                case TypeCode.Int32:
                    this.WriteValue((int)convertible);
                    break;
                case TypeCode.UInt32:
                    this.WriteValue((uint)convertible);
                    break;
                case TypeCode.Int64:
                    this.WriteValue((long)convertible);
                    break;
                case TypeCode.UInt64:
                    this.WriteValue((ulong)convertible);
                    break;
                case TypeCode.Single:
                    this.WriteValue((float)convertible);
                    break;
                case TypeCode.Double:
                    this.WriteValue((double)convertible);
                    break;
                case TypeCode.Decimal:
                    this.WriteValue((decimal)convertible);
                    break;
                case TypeCode.DateTime:
                    this.WriteValue((DateTime)convertible);
                    break;
                case TypeCode.Char:
                    this.WriteValue((char)convertible);
                    break;
                case TypeCode.String:
                    this.WriteValue((string)convertible);
                    break;
            }
        }

        /// <summary>
        /// The checks run in a fixed order and the first match wins: IConvertible, then DataSet and
        /// DataTable, then IList, IDictionary and ICollection, and finally any other object by
        /// reflection. A type implementing both IList and IDictionary is therefore written as an
        /// array.
        /// </summary>
        private void Serialize(object o)
        {

            // DBNull.Value becomes null here. It then also passes the IConvertible check, but its
            // type code matches no case in WriteConvertible, so nothing more is appended.
            if (DBNull.Value == o)
            {
                this.WriteNull();
               
            }
            if (o != null)
            {
                if (typeof(IConvertible).IsAssignableFrom(o.GetType()))
                {
                    this.WriteConvertible(o);
                    return;
                }
                if (typeof(DataSet).IsAssignableFrom(o.GetType()))
                {
                    this.SerializeDataSet((DataSet)o);
                    return;
                }
                if (typeof(DataTable).IsAssignableFrom(o.GetType()))
                {
                    this.SerializeDataTable((DataTable)o);
                    return;
                }
              
                if (typeof(IList).IsAssignableFrom(o.GetType()))
                {
                    this.SerializeIList((IList)o);
                    return;
                }
                if (typeof(IDictionary).IsAssignableFrom(o.GetType()))
                {
                    this.SerializeIDictionary((IDictionary)o);
                    return;
                }
                if (typeof(ICollection).IsAssignableFrom(o.GetType()))
                {
                    this.SerializeICollection((ICollection)o);
                    return;
                }

                this.SerializeObject(o);
                return;
            }
            // Reached only for a null reference.
            this.WriteNull();
            return;
        }

        /// <summary>
        /// Writes the elements in index order, separated by commas, so an empty list gives [].
        /// Arrays and List&lt;T&gt; arrive here.
        /// </summary>
        private void SerializeIList(IList list)
        {
            this.json.Append("[");
            for (int i = 0; i < list.Count; i++)
            {
                if (i > 0)
                {
                    this.json.Append(",");
                }
                this.Serialize(list[i]);
            }
            this.json.Append("]");
        }
        /// <summary>
        /// Keys pass through the same Serialize as values. A string key is escaped by the string
        /// writer, while an int key 1 is written as the bare number 1 before the colon.
        /// </summary>
        private void SerializeIDictionary(IDictionary dictionary)
        {
            this.json.Append("{");
            int count = 0;
            IDictionaryEnumerator dictionaryEnumerator = dictionary.GetEnumerator();
            try
            {
                while (dictionaryEnumerator.MoveNext())
                {
                    DictionaryEntry dictionaryEntry = (DictionaryEntry)dictionaryEnumerator.Current;
                    // The running count places a comma before every entry except the first.
                    if (count > 0)
                    {
                        this.json.Append(",");
                    }
                    this.Serialize(dictionaryEntry.Key);
                    this.json.Append(":");
                    this.Serialize(dictionaryEntry.Value);
                    count++;
                }
            }
            finally
            {
                // IDictionaryEnumerator does not itself declare IDisposable, so disposal happens
                // only when the runtime enumerator implements it. The finally block runs it even
                // if a nested value throws.
                IDisposable disposable = dictionaryEnumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            this.json.Append("}");
        }
        /// <summary>
        /// Copies the elements into an object array with CopyTo so that any ICollection, such as a
        /// Queue, can reuse the list writer. Element order is whatever CopyTo produces.
        /// </summary>
        private void SerializeICollection(ICollection collection)
        {
            object[] array = new object[collection.Count];
            collection.CopyTo(array, 0);
            this.SerializeIList(array);
        }

        /// <summary>
        /// The objects being written, outermost first: meeting one of them again is a cycle.
        /// </summary>
        private readonly List<object> parents = new List<object>();

        private void SerializeObject(object o)
        {
            // Reference equality means two distinct objects that compare equal are not mistaken
            // for a cycle. Meeting an object already on the stack raises E017 through
            // ExceptionManager with the type's full name.
            if (this.parents.Exists(parent => ReferenceEquals(parent, o)))
            {
                throw ExceptionManager.Raise("E017", null, o.GetType().FullName);
            }
            // The object is pushed before its members are read and popped after the closing brace.
            // A shared object reached by two separate, non-nested paths is therefore written twice
            // rather than rejected.
            this.parents.Add(o);
            this.json.Append("{");
            Collection<MemberInfo> fieldsAndProperties = Syralia.Json.Serialize.GetFieldsAndProperties(o.GetType());
            // Members are filtered into a separate collection first, so the comma check below (i >
            // 0) counts only the kept members.
            Collection<MemberInfo> collectionMemberInfo = new Collection<MemberInfo>();

            Attribute attribute = null;
            foreach (var item in fieldsAndProperties)
            {
                if ((item.MemberType == MemberTypes.Field || item.MemberType == MemberTypes.Property) )
                {
                    if (jsonAttribute)
                    {
                        // The attribute is consulted only when jsonAttribute is true; otherwise
                        // every field and property is written.
                        attribute = Attribute.GetCustomAttribute(item, typeof(JsonIgnoreAttribute));
                        if (attribute == null)
                        {
                            collectionMemberInfo.Add(item);
                        } 
                    }
                    else
                    {
                        collectionMemberInfo.Add(item);
                    }
                }               
            }

            for (int i = 0; i < collectionMemberInfo.Count; i++)
            {
                if (i > 0)
                {
                    this.json.Append(",");
                }
                // Member names go through the string writer, so they are escaped the same way as
                // string values.
                this.WriteConvertible(collectionMemberInfo[i].Name);
                this.json.Append(":");
                // A field's value is read with FieldInfo.GetValue, and a property's value by
                // calling its getter with no index arguments. Each value is serialized
                // recursively.
                switch (collectionMemberInfo[i].MemberType)
                {
                    case MemberTypes.Field:
                        this.Serialize(((FieldInfo)collectionMemberInfo[i]).GetValue(o));
                        break;
                    case MemberTypes.Property:
                        this.Serialize(((PropertyInfo)collectionMemberInfo[i]).GetValue(o, null));
                        break;
                }
            }
            this.json.Append("}");
            // Removes the last entry, which is o, because nested calls pop their own entries
            // before returning.
            this.parents.RemoveAt(this.parents.Count - 1);
        }
        /// <summary>
        /// Describes a column by its name and the full name of its type, for example System.Int32
        /// for an int column.
        /// </summary>
        private void SerializeDataColumn(DataColumn dataColumn)
        {
            this.json.Append("{");
            this.json.Append("\"Name\":");
            this.WriteConvertible(dataColumn.ColumnName);
            this.json.Append(",");
            this.json.Append("\"Type\":");
            this.WriteConvertible(dataColumn.DataType.FullName);
            this.json.Append("}");
        }
        private void SerializeDataColumnCollection(DataColumnCollection dataColumnCollection)
        {
            this.json.Append("[");
            bool added = false;
            foreach (DataColumn dataColumn in dataColumnCollection)
            {
                if (added)
                {
                    this.json.Append(",");
                }
                this.SerializeDataColumn(dataColumn);
                added = true;
            }
            this.json.Append("]");
        }
        private void SerializeDataRow(DataRow dataRow)
        {
            this.json.Append("[");
            // Row values are written by column position, matching the numbers in the table's
            // Column map. DBNull cells come out as null through Serialize.
            for (int i = 0; i < dataRow.Table.Columns.Count; i++)
            {
                if (i > 0)
                {
                    this.json.Append(",");
                }
                this.Serialize(dataRow[i]);
            }
            this.json.Append("]");
        }
        private void SerializeDataRowCollection(DataRowCollection dataRowCollection)
        {
            this.json.Append("[");
            bool added = false;
            foreach (DataRow dataRow in dataRowCollection)
            {
                // A deleted row's values can no longer be read, and it is no longer in the table.
                if (dataRow.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // A flag decides the comma instead of the loop position, because skipped deleted
                // rows mean the first row written need not be the first row.
                if (added)
                {
                    this.json.Append(",");
                }
                this.SerializeDataRow(dataRow);
                added = true;
            }
            this.json.Append("]");
        }
        /// <summary>
        /// Writes Name, then a Column object that maps each column name to its index (columns Id
        /// and Name give Id:0 and Name:1). Then come the Columns descriptions, and Rows as arrays
        /// of arrays whose positions follow those indexes.
        /// </summary>
        private void SerializeDataTable(DataTable dataTable)
        {
            this.json.Append("{");
            this.json.Append("\"Name\":");
            this.WriteConvertible(dataTable.TableName);
            this.json.Append(",");
            this.json.Append("\"Column\":");
            this.json.Append("{");
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                if (i > 0)
                {
                    this.json.Append(",");
                }
                this.WriteConvertible(dataTable.Columns[i].ColumnName);
                this.json.Append(":");
                this.json.Append(i.ToString(CultureInfo.InvariantCulture));
            }
            this.json.Append("}");
            this.json.Append(",");
            this.json.Append("\"Columns\":");
            this.SerializeDataColumnCollection(dataTable.Columns);
            this.json.Append(",");
            this.json.Append("\"Rows\":");
            this.SerializeDataRowCollection(dataTable.Rows);
            this.json.Append("}");
        }
        private void SerializeDataTableCollection(DataTableCollection dataTableCollection)
        {
            this.json.Append("[");
            bool added = false;
            foreach (DataTable dataTable in dataTableCollection)
            {
                if (added)
                {
                    this.json.Append(",");
                }
                this.SerializeDataTable(dataTable);
                added = true;
            }
            this.json.Append("]");
        }
        /// <summary>
        /// A DataSet becomes its Name plus Tables, an array holding one table object per table in
        /// collection order.
        /// </summary>
        private void SerializeDataSet(DataSet dataSet)
        {
            this.json.Append("{");
            this.json.Append("\"Name\":");
            this.WriteConvertible(dataSet.DataSetName);
            this.json.Append(",");
            this.json.Append("\"Tables\":");
            this.SerializeDataTableCollection(dataSet.Tables);
            this.json.Append("}");
        }
        /// <summary>
        /// Both values come from ToUniversalTime on values of Unspecified kind, which are treated
        /// as local time, so the results depend on the machine's time zone.
        /// </summary>
        static GsonSerialize()
        {
            GsonSerialize.MinimumJavaScriptDate = new DateTime(100, 1, 1).ToUniversalTime();
            GsonSerialize.InitialJavaScriptDateTicks = new DateTime(1970, 1, 1).ToUniversalTime().Ticks;
        }
    }
}
