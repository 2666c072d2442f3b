/*
 * Turns an object graph into JSON text, with dates written as JavaScript `Date` expressions, all
 * appended to one StringBuilder. The constructor does all the work, and `Serialize()` only hands
 * back that buffer. `Serialize(object)` chooses a writer by the runtime type: IConvertible
 * primitives first, then DataSet, DataTable, IList, IDictionary and ICollection, and reflection
 * over fields and properties for anything else. Container writers call back into
 * `Serialize(object)` for each element, so nesting is handled by recursion. The `parents` list
 * tracks the reflected objects on the current path and stops at the first one met again.
 */
namespace Syralia.Json
{
    /// <summary>
    /// This class is for serializing JSON
    /// </summary>
    internal class JavaScriptSerialize
    {
        /// <summary>
        /// True String
        /// </summary>
        private const string True = "true";

        /// <summary>
        /// False String
        /// </summary>
        private const string False = "false";

        /// <summary>
        /// Null String
        /// </summary>
        private const string Null = "null";

        /// <summary>
        /// JSON
        /// </summary>
        private System.Text.StringBuilder json = new System.Text.StringBuilder();

        /// <summary>
        /// When true, SerializeObject leaves out members marked with JsonIgnoreAttribute; when
        /// false, every field and property it is given gets written.
        /// </summary>
        private bool jsonAttribute = false;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="o"></param>
        /// <param name="jsonAttribute"></param>
        internal JavaScriptSerialize(object o, bool jsonAttribute)
        {
            // The flag has to be set before Serialize runs, because SerializeObject reads it
            // during that same call.
            this.jsonAttribute = jsonAttribute;
            Serialize(o);
        }

        /// <summary>
        /// Get the serialized JSON
        /// </summary>
        /// <returns></returns>
        internal System.Text.StringBuilder Serialize()
        {
            // Returns the field itself, so text appended to the result lands in this instance's
            // buffer.
            return json;
        }

        #region Writer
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

        private void WriteValue(System.SByte value)
        {            
            json.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private void WriteValue(System.Byte value)
        {
            json.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private void WriteValue(System.Int16 value)
        {
            json.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private void WriteValue(System.UInt16 value)
        {
            json.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private void WriteValue(System.Int32 value)
        {
            json.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private void WriteValue(System.UInt32 value)
        {
            json.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private void WriteValue(System.Int64 value)
        {
            json.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private void WriteValue(System.UInt64 value)
        {
            json.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private void WriteValue(System.Single value)
        {
            json.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private void WriteValue(System.Double value)
        {
            json.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private void WriteValue(System.Decimal value)
        {
            json.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The earliest instant written: a local year-100 midnight expressed in UTC;
        /// WriteValue(DateTime) raises any earlier value to this.
        /// </summary>
        private static readonly System.DateTime MinimumJavaScriptDate = new System.DateTime(100, 1, 1).ToUniversalTime();

        /// <summary>
        /// Tick count of the 1970-01-01 base on the local clock, from which the value's local
        /// clock time is counted.
        /// </summary>
        private static readonly long InitialJavaScriptDateTicks = new System.DateTime(1970, 1, 1).Ticks;

        /// <summary>
        /// DateTime
        /// </summary>
        /// <param name="value"></param>
        private void WriteValue(System.DateTime value)
        {
            // Converting to UTC first lets the clamp compare against MinimumJavaScriptDate on the
            // same UTC basis.
            value = value.ToUniversalTime();
            if (value < MinimumJavaScriptDate)
            {
                value = MinimumJavaScriptDate;
            }
            // Milliseconds of local clock time since 1970-01-01, e.g. a local clock reading of
            // 1970-01-02 00:00 gives 864000000000 ticks / 10000 = 86400000.
            System.Int64 ticks = (value.ToLocalTime().Ticks - InitialJavaScriptDateTicks) / System.TimeSpan.TicksPerMillisecond;
            // The output is a JavaScript expression, not a JSON literal: for the example it is
            // (new Date(86400000+(new Date()).getTimezoneOffset()*60000)), which adds the reading
            // browser's offset so the same clock time shows there.
            json.Append("(new Date(" + ticks.ToString(System.Globalization.CultureInfo.InvariantCulture) + "+(new Date()).getTimezoneOffset()*60000))");
        }

        private void WriteValue(System.Char value)
        {
            // A char is written as a one-character string, so it gets the same escaping as any
            // other string.
            WriteValue(System.Char.ToString(value));
        }

        private void WriteValue(string value)
        {
            // Escaping is left to Serialize.EscapeString; ToString with a culture on a string
            // gives the string itself.
            json.Append(Syralia.Json.Serialize.EscapeString(value.ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Convertible
        /// </summary>
        /// <param name="o"></param>
        private void WriteConvertible(object o)
        {
            // A null here, e.g. from a null member name or table name, is written as null instead
            // of failing on the cast below.
            if (o == null)
            {
                WriteNull();
            }
            else
            {
                // Callers only pass IConvertible values or strings, so this cast yields a usable
                // interface.
                System.IConvertible ic = o as System.IConvertible;
                // TypeCodes with no case here (Empty, Object, DBNull) write nothing at all, so the
                // caller's surrounding punctuation is all that appears for them.
                switch (ic.GetTypeCode())
                {
                    case System.TypeCode.Boolean:
                        this.WriteValue((bool)ic);
                        break;
                    case System.TypeCode.SByte:
                        this.WriteValue((System.SByte)ic);
                        break;
                    case System.TypeCode.Byte:
                        this.WriteValue((System.Byte)ic);
                        break;
                    case System.TypeCode.Int16:
                        this.WriteValue((System.Int16)ic);
                        break;
                    case System.TypeCode.UInt16:
                        this.WriteValue((System.UInt16)ic);
                        break;
                    case System.TypeCode.Int32:
                        this.WriteValue((System.Int32)ic);
                        break;
                    case System.TypeCode.UInt32:
                        this.WriteValue((System.UInt32)ic);
                        break;
                    case System.TypeCode.Int64:
                        this.WriteValue((System.Int64)ic);
                        break;
                    case System.TypeCode.UInt64:
                        this.WriteValue((System.UInt64)ic);
                        break;
                    case System.TypeCode.Single:
                        this.WriteValue((System.Single)ic);
                        break;
                    case System.TypeCode.Double:
                        this.WriteValue((System.Double)ic);
                        break;
                    case System.TypeCode.Decimal:
                        this.WriteValue((System.Decimal)ic);
                        break;
                    case System.TypeCode.DateTime:
                        this.WriteValue((System.DateTime)ic);
                        break;
                    case System.TypeCode.Char:
                        this.WriteValue((System.Char)ic);
                        break;
                    case System.TypeCode.String:
                        this.WriteValue((string)ic);
                        break;
                }
            }
        }
        #endregion

        #region Serialize

        /// <summary>
        /// Serialize to JSON
        /// </summary>
        /// <param name="o"></param>
        private void Serialize(object o)
        {
            // DBNull (e.g. an empty DataRow cell) writes null here; it is not null, so it then
            // reaches the IConvertible branch, where its TypeCode.DBNull matches no case and adds
            // nothing more.
            if (System.DBNull.Value == o)
            {
                WriteNull();
            }
            if (o == null)
            {
                WriteNull();
            }
            else if (typeof(System.IConvertible).IsAssignableFrom(o.GetType()))
            {
                // This branch is tested before the collection branches, so a string, which is
                // IEnumerable, is written as one string rather than a list of chars.
                WriteConvertible(o);
            }
            else if (typeof(System.Data.DataSet).IsAssignableFrom(o.GetType()))
            {
                // DataSet and DataTable are tested before the collection interfaces, so they get
                // their own object layouts instead of a generic collection form.
                SerializeDataSet((System.Data.DataSet)o);
            }
            else if (typeof(System.Data.DataTable).IsAssignableFrom(o.GetType()))
            {
                SerializeDataTable((System.Data.DataTable)o);
            }
            else if (typeof(System.Collections.IList).IsAssignableFrom(o.GetType()))
            {
                // Arrays and lists land here; IList is checked before IDictionary, so a type
                // implementing both is written as an array.
                SerializeIList((System.Collections.IList)o);
            }
            else if (typeof(System.Collections.IDictionary).IsAssignableFrom(o.GetType()))
            {
                SerializeIDictionary((System.Collections.IDictionary)o);
            }
            else if (typeof(System.Collections.ICollection).IsAssignableFrom(o.GetType()))
            {
                // Only collections that are neither lists nor dictionaries reach this branch.
                SerializeICollection((System.Collections.ICollection)o);
            }
            else
            {
                // Everything left over is written member by member through reflection.
                SerializeObject(o);
            }
        }

        /// <summary>
        /// Serialize IList
        /// </summary>
        /// <param name="list"></param>
        private void SerializeIList(System.Collections.IList list)
        {
            json.Append("[");
            // A comma goes before every element but the first, so an empty list gives [] and one
            // element gives [x].
            for (System.Int32 i = 0; i < list.Count; i++)
            {
                if (i > 0)
                {
                    json.Append(",");
                }
                Serialize(list[i]);
            }
            json.Append("]");
        }

        /// <summary>
        /// Serialize IDictionary
        /// </summary>
        /// <param name="dictionary"></param>
        private void SerializeIDictionary(System.Collections.IDictionary dictionary)
        {
            // Keys go through Serialize too, so a string key is written as a string but an int key
            // is written bare, e.g. a dictionary {1 => "a"} gives {1:"a"}.
            json.Append("{");
            System.Int32 i = 0;
            foreach (System.Collections.DictionaryEntry deditem in dictionary)
            {
                if (i > 0)
                {
                    json.Append(",");
                }
                Serialize(deditem.Key);
                json.Append(":");
                Serialize(deditem.Value);
                // The counter exists only to place commas; enumeration order is whatever the
                // dictionary yields.
                i++;
            }
            json.Append("}");
        }

        /// <summary>
        /// Serialize ICollection
        /// </summary>
        /// <param name="collection"></param>
        private void SerializeICollection(System.Collections.ICollection collection)
        {
            // Copying into an object array gives indexed access, and an array is an IList, so the
            // elements are written the same way as any other list.
            System.Object[] o = new System.Object[collection.Count];
            collection.CopyTo(o, 0);
            SerializeIList(o);
        }

        /// <summary>
        /// Serialize Object
        /// </summary>
        /// <param name="o"></param>
        /// <summary>
        /// The objects being written, outermost first: meeting one of them again is a cycle.
        /// </summary>
        private readonly System.Collections.Generic.List<object> parents = new System.Collections.Generic.List<object>();

        private void SerializeObject(object o)
        {
            // Cycle check by reference, not Equals: two distinct but equal objects on one path are
            // allowed, while an object that contains itself stops here.
            if (parents.Exists(parent => ReferenceEquals(parent, o)))
            {
                // The error message comes from resource E017 with the offending type's full name
                // appended in brackets.
                throw ExceptionManager.Raise("E017", null, o.GetType().FullName);
            }
            // Pushed before the members are read, so any member value that leads back to this
            // object is caught by the check above.
            parents.Add(o);
            json.Append("{");

            System.Collections.ObjectModel.Collection<System.Reflection.MemberInfo> fieldsAndProperties = Syralia.Json.Serialize.GetFieldsAndProperties(o.GetType());
            System.Collections.ObjectModel.Collection<System.Reflection.MemberInfo> memberInfos = new System.Collections.ObjectModel.Collection<System.Reflection.MemberInfo>();
            System.Attribute attr = null;
            foreach (var item in fieldsAndProperties)
            {
                // Only fields and properties are kept; any other member kind returned by
                // GetFieldsAndProperties is skipped.
                if (item.MemberType == System.Reflection.MemberTypes.Field || item.MemberType == System.Reflection.MemberTypes.Property)
                {
                    if (jsonAttribute)  //If use JsonIgnoreAttribute
                    {
                        attr = System.Attribute.GetCustomAttribute(item, typeof(JsonIgnoreAttribute));
                        if (attr == null)
                        {
                            memberInfos.Add(item);
                        }
                    }
                    else
                    {
                        memberInfos.Add(item);
                    }
                }
            }

            // Filtering into memberInfos first means the comma logic counts only written members,
            // so an ignored first member leaves no leading comma.
            for (System.Int32 i = 0; i < memberInfos.Count; i++)
            {
                if (i > 0)
                {
                    json.Append(",");
                }
                // The member name is written through the string path, so it gets the same escaping
                // as string values.
                this.WriteConvertible(memberInfos[i].Name);
                json.Append(":");
                switch (memberInfos[i].MemberType)
                {
                    case System.Reflection.MemberTypes.Field:
                        Serialize(((System.Reflection.FieldInfo)memberInfos[i]).GetValue(o));
                        break;
                    case System.Reflection.MemberTypes.Property:
                        // Properties are read with no index arguments.
                        Serialize(((System.Reflection.PropertyInfo)memberInfos[i]).GetValue(o, null));
                        break;
                }
            }

            json.Append("}");
            // Removes this object from the path so a sibling member may refer to it again without
            // counting as a cycle.
            parents.RemoveAt(parents.Count - 1);
        }
        #endregion

        #region DataSet DataTable
        /// <summary>
        /// Serialize DataColumn
        /// </summary>
        /// <param name="dataColumn"></param>
        private void SerializeDataColumn(System.Data.DataColumn dataColumn)
        {
            // Each column is described as {"Name":...,"Type":...}, with the type given by its full
            // .NET name, e.g. "System.Int32".
            json.Append("{");
            json.Append("\"Name\":");
            WriteConvertible(dataColumn.ColumnName);
            json.Append(",");
            json.Append("\"Type\":");
            this.WriteConvertible(dataColumn.DataType.FullName);
            json.Append("}");
        }

        /// <summary>
        /// Serialize DataColumnCollection
        /// </summary>
        /// <param name="dataColumnCollection"></param>
        private void SerializeDataColumnCollection(System.Data.DataColumnCollection dataColumnCollection)
        {
            json.Append("[");
            // The added flag puts a comma only between columns, so an empty collection gives [].
            System.Boolean added = false;
            foreach (System.Data.DataColumn i in dataColumnCollection)
            {
                if (added)
                {
                    json.Append(",");
                }
                this.SerializeDataColumn(i);
                added = true;
            }
            json.Append("]");
        }

        /// <summary>
        /// Serialize DataRow
        /// </summary>
        /// <param name="dataRow"></param>
        private void SerializeDataRow(System.Data.DataRow dataRow)
        {
            json.Append("[");
            // Row cells are written by column index in column order, matching the indexes listed
            // under "Column" in SerializeDataTable.
            for (System.Int32 j = 0; j < dataRow.Table.Columns.Count; j++)
            {
                if (j > 0)
                {
                    json.Append(",");
                }
                // Each cell goes through the general dispatcher, so a DBNull cell comes out as
                // null.
                this.Serialize(dataRow[j]);
            }
            json.Append("]");
        }

        /// <summary>
        /// Serialize DataRowCollection
        /// </summary>
        /// <param name="dataRowCollection"></param>
        private void SerializeDataRowCollection(System.Data.DataRowCollection dataRowCollection)
        {
            json.Append("[");
            System.Boolean added = false;
            foreach (System.Data.DataRow i in dataRowCollection)
            {
                // A deleted row's values can no longer be read, and it is no longer in the table.
                if (i.RowState == System.Data.DataRowState.Deleted)
                {
                    continue;
                }
                // Because deleted rows are skipped before this test, the flag, rather than the
                // loop position, decides commas; a deleted first row leaves no leading comma.
                if (added)
                {
                    json.Append(",");
                }
                this.SerializeDataRow(i);
                added = true;
            }
            json.Append("]");
        }

        /// <summary>
        /// Serialize DataTable
        /// </summary>
        /// <param name="dataTable"></param>
        private void SerializeDataTable(System.Data.DataTable dataTable)
        {
            // The table layout is
            // {"Name":...,"Column":{name:index,...},"Columns":[...],"Rows":[[...],...]}; e.g.
            // columns A and B with one row (1,"x") give "Column":{"A":0,"B":1} and
            // "Rows":[[1,"x"]].
            json.Append("{");

            json.Append("\"Name\":");
            WriteConvertible(dataTable.TableName);
            json.Append(",");

            json.Append("\"Column\":");
            json.Append("{");
            for (System.Int32 i = 0; i < dataTable.Columns.Count; i++)
            {
                if (i > 0)
                {
                    json.Append(",");
                }
                this.WriteConvertible(dataTable.Columns[i].ColumnName);
                json.Append(":");
                // The index is the column's position, letting a reader find a named value inside
                // each row array.
                json.Append(i.ToString(System.Globalization.CultureInfo.InvariantCulture)); //Index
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

        /// <summary>
        /// Serialize DataTableCollection
        /// </summary>
        /// <param name="dataTableCollection"></param>
        private void SerializeDataTableCollection(System.Data.DataTableCollection dataTableCollection)
        {
            // Tables are written in collection order, each in the full SerializeDataTable layout,
            // with commas only between them.
            json.Append("[");
            System.Boolean added = false;
            foreach (System.Data.DataTable i in dataTableCollection)
            {
                if (added)
                {
                    json.Append(",");
                }
                this.SerializeDataTable(i);
                added = true;
            }
            json.Append("]");
        }

        /// <summary>
        /// Serialize DataSet
        /// </summary>
        /// <param name="dataSet"></param>
        private void SerializeDataSet(System.Data.DataSet dataSet)
        {
            // A DataSet becomes {"Name":...,"Tables":[...]}; relations and constraints are not
            // written.
            json.Append("{");
            json.Append("\"Name\":");
            WriteConvertible(dataSet.DataSetName);
            json.Append(",");
            json.Append("\"Tables\":");
            SerializeDataTableCollection(dataSet.Tables);
            json.Append("}");
        }
        #endregion
    }
}
