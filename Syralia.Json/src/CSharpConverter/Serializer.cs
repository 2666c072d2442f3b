/*
 * Turns an object graph into JSON text in one pass, appending everything to one StringBuilder that
 * the constructor fills and the Value and ValueOfStringBuilder properties expose afterwards.
 * SerializeData is the dispatcher. Null and DBNull become null. IConvertible values go through
 * WriteConvertible to a per-type writer. DataSet and DataTable get a fixed layout of name, columns
 * and rows. Lists, dictionaries and other collections become arrays or objects, and anything else
 * is walked by reflection over its public fields and properties. Every composite writer calls
 * SerializeData again for each element, so the recursion follows the object graph, while
 * SerializeObject keeps a stack of objects in progress to stop on a cycle.
 */
using System;
using System.Globalization;
using System.Text;
using System.Data;
using System.Collections;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Collections.Generic;
namespace Syralia.Json.CSharpConverter
{
    /// <summary>
    /// Each instance serializes exactly one value, in its constructor; the builder and the cycle
    /// stack are never reset, so a new instance is needed per value.
    /// </summary>
    internal class Serializer
    {
        private const string True = "true";
        private const string False = "false";
        private const string Null = "null";
        /// <summary>
        /// Tick count of 1970-01-01 00:00 UTC, the JavaScript date origin; WriteValue(DateTime)
        /// subtracts it to get milliseconds since that origin.
        /// </summary>
        private const long InitialJavaScriptDateTicks = 621355968000000000L;
        private StringBuilder json = new StringBuilder();
        /// <summary>
        /// When true, SerializeObject skips members marked with JsonIgnoreAttribute; when false,
        /// every member from GetFieldsAndProperties is written.
        /// </summary>
        private bool jsonAttribute = false;

        /// <summary>
        /// Serialization runs here, so the flag is set before SerializeData reads it; the result is
        /// read afterwards through Value or ValueOfStringBuilder.
        /// </summary>
        internal Serializer(object o, bool jsonAttribute)
        {
            this.jsonAttribute = jsonAttribute;
            SerializeData(o);
        }

        /// <summary>
        /// Returns the builder itself, so appending to it changes what Value returns later.
        /// </summary>
        internal StringBuilder ValueOfStringBuilder
        {
            get
            {
                return json;
            }
        }

        internal string Value
        {
            get
            {
                return json.ToString();
            }
        }

        private void WriteNull()
        {
            json.Append(Null);
        }

        private void WriteValue(bool value)
        {
            if (value)
            {
                json.Append(True);
            }
            else
            {
                json.Append(False);
            }
        }

        private void WriteValue(sbyte value)
        {
            json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(byte value)
        {
            json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(Int16 value)
        {
            json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(UInt16 value)
        {
            json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(Int32 value)
        {
            json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(UInt32 value)
        {
            json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(Int64 value)
        {
            json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(UInt64 value)
        {
            json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(float value)
        {
            json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(double value)
        {
            json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(decimal value)
        {
            json.Append(value.ToString(CultureInfo.InvariantCulture));
        }

        private void WriteValue(DateTime value)
        {
            // Converts to UTC first, so local and UTC values for the same instant give the same
            // number (ToUniversalTime treats an unspecified kind as local). Integer division by
            // 10000 ticks per millisecond drops anything finer: a value 15,000,000 ticks after the
            // origin is written as (1500).
            value = value.ToUniversalTime();
            json.Append("(" + ((value.Ticks - InitialJavaScriptDateTicks) / 10000L) + ")");
        }

        private void WriteValue(char value)
        {
            // A char is written as a one-character JSON string, with the same escaping as any
            // string.
            WriteValue(char.ToString(value));
        }

        private void WriteValue(string value)
        {
            // A null string never reaches here, because WriteConvertible and SerializeData write
            // null before dispatching.
            json.Append(Serialize.EscapeString(value.ToString(CultureInfo.InvariantCulture)));
        }

        private void WriteConvertible(object o)
        {
            if (o == null)
            {
                WriteNull();
            }
            else
            {
                // Dispatches on the IConvertible type code rather than GetType, so each primitive,
                // DateTime and string reaches its own WriteValue overload.
                switch (((IConvertible)o).GetTypeCode())
                {
                    case TypeCode.Boolean:
                        WriteValue((bool)o);
                        break;
                    case TypeCode.SByte:
                        WriteValue((sbyte)o);
                        break;
                    case TypeCode.Byte:
                        WriteValue((byte)o);
                        break;
                    case TypeCode.Int16:
                        WriteValue((Int16)o);
                        break;
                    case TypeCode.UInt16:
                        WriteValue((UInt16)o);
                        break;
                    case TypeCode.Int32:
                        WriteValue((Int32)o);
                        break;
                    case TypeCode.UInt32:
                        WriteValue((UInt32)o);
                        break;
                    case TypeCode.Int64:
                        WriteValue((Int64)o);
                        break;
                    case TypeCode.UInt64:
                        WriteValue((UInt64)o);
                        break;
                    case TypeCode.Single:
                        WriteValue((float)o);
                        break;
                    case TypeCode.Double:
                        WriteValue((double)o);
                        break;
                    case TypeCode.Decimal:
                        WriteValue((decimal)o);
                        break;
                    case TypeCode.DateTime:
                        WriteValue((DateTime)o);
                        break;
                    case TypeCode.Char:
                        WriteValue((char)o);
                        break;
                    case TypeCode.String:
                        WriteValue((string)o);
                        break;
                }
            }
        }

        private void SerializeData(object o)
        {
            // DBNull.Value implements IConvertible with type code DBNull, which WriteConvertible
            // has no case for, so the IConvertible branch below appends nothing and the value is
            // written once as null.
            if (DBNull.Value == o)
            {
                WriteNull();
            }

            if (o == null)
            {
                WriteNull();
            }
            else if (typeof(IConvertible).IsAssignableFrom(o.GetType()))
            {
                // Strings, numbers, booleans, chars and DateTime implement IConvertible and are
                // matched here, before any collection or reflection branch.
                WriteConvertible(o);
            }
            else if (typeof(DataSet).IsAssignableFrom(o.GetType()))
            {
                // DataSet and DataTable are tested before the interface branches, so they get the
                // table layout instead of reflection over their properties.
                SerializeDataSet((DataSet)o);
            }
            else if (typeof(DataTable).IsAssignableFrom(o.GetType()))
            {
                SerializeDataTable((DataTable)o);
            }
            else if (typeof(IList).IsAssignableFrom(o.GetType()))
            {
                // IList and IDictionary are tested before ICollection because both extend it;
                // arrays match IList.
                SerializeIList((IList)o);
            }
            else if (typeof(IDictionary).IsAssignableFrom(o.GetType()))
            {
                SerializeIDictionary((IDictionary)o);
            }
            else if (typeof(ICollection).IsAssignableFrom(o.GetType()))
            {
                // A collection that is neither a list nor a dictionary is copied to an array and
                // written as a JSON array.
                SerializeICollection((ICollection)o);
            }
            else
            {
                SerializeObject(o);
            }
        }

        /// <summary>
        /// Elements are written in index order with commas between them, so an empty list gives [];
        /// each element goes back through SerializeData and may itself be any supported kind.
        /// </summary>
        private void SerializeIList(IList list)
        {
            json.Append("[");
            for (int i = 0; i < list.Count; i++)
            {
                if (i > 0)
                {
                    json.Append(",");
                }

                SerializeData(list[i]);
            }

            json.Append("]");
        }

        /// <summary>
        /// Keys pass through SerializeData like values, so a string key is quoted and escaped. The
        /// counter i only decides whether a comma precedes an entry, and entries follow the
        /// dictionary's enumeration order.
        /// </summary>
        private void SerializeIDictionary(IDictionary dictionary)
        {
            json.Append("{");

            int i = 0;
            foreach (DictionaryEntry item in dictionary)
            {
                if (i > 0)
                {
                    json.Append(",");
                }

                SerializeData(item.Key);
                json.Append(":");
                SerializeData(item.Value);

                i++;
            }

            json.Append("}");
        }

        private void SerializeICollection(ICollection collection)
        {
            // CopyTo fills the array in the collection's enumeration order, so a Stack that had 1
            // then 2 pushed is written as [2,1].
            object[] array = new object[collection.Count];
            collection.CopyTo(array, 0);
            SerializeIList(array);
        }

        /// <summary>
        /// The objects being written, outermost first: meeting one of them again is a cycle.
        /// </summary>
        private readonly List<object> parents = new List<object>();

        private void SerializeObject(object o)
        {
            // Compares by reference, not Equals: two distinct but equal objects are both written,
            // while an object that contains itself, directly or through its members, raises E017
            // with its type name.
            if (parents.Exists(parent => ReferenceEquals(parent, o)))
            {
                throw ExceptionManager.Raise("E017", null, o.GetType().FullName);
            }
            // The object is pushed before its members are read and popped after the closing brace,
            // so only the current path from the root is checked; an object reached through two
            // separate branches is written twice.
            parents.Add(o);
            json.Append("{");

            Collection<MemberInfo> fieldsAndProperties = Serialize.GetFieldsAndProperties(o.GetType());
            Collection<MemberInfo> collectionMemberInfo = new Collection<MemberInfo>();
            
            Attribute attr = null;

            foreach (MemberInfo item in fieldsAndProperties)
            {
                // Filtering happens before anything is written, so the comma logic below counts
                // only members that will be written.
                if (item.MemberType == MemberTypes.Field || item.MemberType == MemberTypes.Property)
                {
                    if (jsonAttribute)
                    {
                        attr = Attribute.GetCustomAttribute(item, typeof(JsonIgnoreAttribute));
                        if (attr == null)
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
                    json.Append(",");
                }

                // Each member is written as "Name":value, with the name escaped by the string
                // writer; fields come before properties because GetFieldsAndProperties adds them
                // in that order.
                WriteConvertible(collectionMemberInfo[i].Name);

                json.Append(":");

                switch (collectionMemberInfo[i].MemberType)
                {
                    case MemberTypes.Field:
                        SerializeData(((FieldInfo)collectionMemberInfo[i]).GetValue(o));
                        break;
                    case MemberTypes.Property:
                        // The null index array reads a non-indexed property. The getter runs here,
                        // so an exception from it ends the whole serialization.
                        SerializeData(((PropertyInfo)collectionMemberInfo[i]).GetValue(o, null));
                        break;
                }
            }

            json.Append("}");
            parents.RemoveAt(parents.Count - 1);
        }

        /// <summary>
        /// A column becomes {"Name":...,"Type":...}, where Type is the full .NET type name, such as
        /// System.Int32.
        /// </summary>
        private void SerializeDataColumn(DataColumn dataColumn)
        {
            json.Append("{");

            json.Append("\"Name\":");
            WriteConvertible(dataColumn.ColumnName);

            json.Append(",");

            json.Append("\"Type\":");
            WriteConvertible(dataColumn.DataType.FullName);

            json.Append("}");
        }

        private void SerializeDataColumnCollection(DataColumnCollection dataColumnCollection)
        {
            json.Append("[");

            bool added = false;
            foreach (DataColumn item in dataColumnCollection)
            {
                if (added)
                {
                    json.Append(",");
                }

                SerializeDataColumn(item);
                added = true;
            }

            json.Append("]");
        }

        /// <summary>
        /// A row becomes a positional array with one value per table column; empty cells come back
        /// from the row indexer as DBNull and are written as null.
        /// </summary>
        private void SerializeDataRow(DataRow dataRow)
        {
            json.Append("[");

            for (int i = 0; i < dataRow.Table.Columns.Count; i++)
            {
                if (i > 0)
                {
                    json.Append(",");
                }

                SerializeData(dataRow[i]);
            }

            json.Append("]");
        }

        private void SerializeDataRowCollection(DataRowCollection dataRowCollection)
        {
            json.Append("[");

            // The added flag, not a loop index, decides commas, so skipped deleted rows leave no
            // leading or doubled comma.
            bool added = false;
            foreach (DataRow item in dataRowCollection)
            {
                // A deleted row's values can no longer be read, and it is no longer in the table.
                if (item.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                if (added)
                {
                    json.Append(",");
                }

                SerializeDataRow(item);
                added = true;
            }

            json.Append("]");
        }

        /// <summary>
        /// For table T with columns a (Int32) and b (String) and one row (1,"x"), the output is
        /// {"Name":"T","Column":{"a":0,"b":1},"Columns":[{"Name":"a","Type":"System.Int32"},{"Name":"b","Type":"System.String"}],"Rows":[[1,"x"]]}.
        /// Column maps each name to its position in the row arrays.
        /// </summary>
        private void SerializeDataTable(DataTable dataTable)
        {
            json.Append("{");

            json.Append("\"Name\":");
            WriteConvertible(dataTable.TableName);

            json.Append(",");

            json.Append("\"Column\":");
            json.Append("{");
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                if (i > 0)
                {
                    json.Append(",");
                }

                WriteConvertible(dataTable.Columns[i].ColumnName);
                json.Append(":");
                json.Append(i.ToString(CultureInfo.InvariantCulture));
            }

            json.Append("}");

            json.Append(",");

            json.Append("\"Columns\":");
            SerializeDataColumnCollection(dataTable.Columns);

            json.Append(",");

            json.Append("\"Rows\":");
            SerializeDataRowCollection(dataTable.Rows);

            json.Append("}");
        }

        private void SerializeDataTableCollection(DataTableCollection dataTableCollection)
        {
            json.Append("[");

            bool added = false;
            foreach (DataTable item in dataTableCollection)
            {
                if (added)
                {
                    json.Append(",");
                }

                SerializeDataTable(item);
                added = true;
            }

            json.Append("]");
        }

        /// <summary>
        /// A data set is its name plus an array of its tables, each in the SerializeDataTable
        /// layout and in the order of the Tables collection.
        /// </summary>
        private void SerializeDataSet(DataSet dataSet)
        {
            json.Append("{");

            json.Append("\"Name\":");
            WriteConvertible(dataSet.DataSetName);

            json.Append(",");

            json.Append("\"Tables\":");
            SerializeDataTableCollection(dataSet.Tables);

            json.Append("}");
        }
    }
}
