/*
 * Turns the first row of an Excel value array into an object of the class mapped to a file and
 * sheet, reporting any problems as text. InitializeType looks up two types with the same class
 * name, one in the DataManager.WebService namespace of assembly and one in the BM namespace beside
 * BM.UserInfo, and caches their properties in the order of the class's property name list.
 * GetValidateResult converts each cell with FormatValue to the BM property's type and checks the
 * BM properties' ValidateAttribute rules with ValidateAttr. Only when every rule passes does
 * Deserialize build the web-service object. The assembly and the three name dictionaries must be
 * assigned before the first call; the type caches are filled lazily and shared by all calls.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using BM.Validate;
namespace Validate
{
    public static class Validate
    {
        /// <summary>
        /// 通过DLL文件名找到type
        /// </summary>
        public static Assembly assembly;

        /// <summary>
        /// excel文件名和sheetname的字典
        /// </summary>
        public static Dictionary<string, List<string>> fileNameSheetNameDictionary;

        /// <summary>
        /// excel文件名和类名字典
        /// </summary>
        public static Dictionary<string, List<string>> fileNameSheetClassNameDictionary;

        /// <summary>
        /// 类名及属性列表的集合
        /// </summary>
        public static Dictionary<string, List<string>> classNamePropertyNameDictionary;

        /// <summary>
        /// Maps a class name to its web-service type; a key here marks the class as already
        /// initialized, so InitializeType reflects each class only once.
        /// </summary>
        public static Dictionary<string, Type> classNameTypes = new Dictionary<string, Type>();

        /// <summary>
        /// Maps a class name to the BM type of the same name, which is used for conversion and
        /// validation.
        /// </summary>
        public static Dictionary<string, Type> classNameBMTypes = new Dictionary<string, Type>();

        /// <summary>
        /// Property lists follow the order of the class's property name list, so index k matches
        /// value k of a propertyValues array; Deserialize depends on that pairing.
        /// </summary>
        public static Dictionary<Type, List<PropertyInfo>> classTypePropertyDictionary = new Dictionary<Type, List<PropertyInfo>>();
        /// <summary>
        /// The BM counterpart of classTypePropertyDictionary, read by GetValidateResult and
        /// ValidateAttr.
        /// </summary>
        public static Dictionary<Type, List<PropertyInfo>> bmClassTypePropertyDictionary = new Dictionary<Type, List<PropertyInfo>>();
        /// <summary>
        /// 根据通过反射获取类型和属性
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="sheetName"></param>
        private static void InitializeType(string fileName, string sheetName)
        {
            // The sheet's index in the file's sheet list picks the class name at the same index,
            // so the two lists for a file must stay parallel: sheets [A, B] with classes [X, Y]
            // send sheet B to position 1 and class Y.
            int position = fileNameSheetNameDictionary[fileName].IndexOf(sheetName);
            string className = fileNameSheetClassNameDictionary[fileName][position];
            List<string> propertyNames = classNamePropertyNameDictionary[className];
            if (!classNameTypes.ContainsKey(className))///表示该类不存在
            {

                try
                {
                    // Assembly.GetType returns null when no type of that name exists in the
                    // assembly.
                    Type webServiceType = assembly.GetType("DataManager.WebService." + className);

                    Type bmType = typeof(BM.UserInfo).Assembly.GetType("BM." + className);
                    classNameTypes.Add(className, webServiceType);
                    classNameBMTypes.Add(className, bmType);
                    classTypePropertyDictionary.Add(webServiceType, InitializeProperty(webServiceType, propertyNames));
                    bmClassTypePropertyDictionary.Add(bmType, InitializeProperty(bmType, propertyNames));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 初始化属性
        /// </summary>
        /// <param name="type">类</param>
        /// <param name="propertyNames">属性的名称</param>
        /// <returns>属性list集合</returns>
        private static List<PropertyInfo> InitializeProperty(Type type, IList<string> propertyNames)
        {
            // Properties are taken in name-list order, so entry k corresponds to sheet column k +
            // 1; Type.GetProperty returns null for a name the type lacks, and that null keeps its
            // position.
            List<PropertyInfo> propertyInfoList = new List<PropertyInfo>();
            foreach (string propertyItem in propertyNames)
            {
                propertyInfoList.Add(type.GetProperty(propertyItem));
            }
            return propertyInfoList;
        }

        /// <summary>
        /// 单个单元格融智转换
        /// </summary>
        /// <param name="type"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static object FormatValue(Type type, object value)
        {
            // Dispatches on the simple type name, so a nullable type, whose Name is Nullable`1,
            // and any other unlisted type fall through to return null.
            switch (type.Name)
            {
                case "Int32":
                    {
                        if (value != null)
                        {
                            // Keeps the text before the first dot, so the double 12.7 becomes 12
                            // by truncation, not rounding; text that does not parse throws, and
                            // GetValidateResult catches that.
                            return Convert.ToInt32(value.ToString().Split('.')[0]);
                        }
                        else
                        {
                            // An empty cell becomes -1 rather than an error, and IsNotEmpty does
                            // not treat -1 as empty.
                            return -1;
                        }
                    }
                case "DateTime":
                    {
                        if (value != null)
                        {
                            // The text must parse as a double, which is read as an OLE Automation
                            // date serial; for example 2.5 gives 1 January 1900 at noon.
                            return DateTime.FromOADate(Double.Parse(value.ToString()));
                        }
                        // An empty date becomes 1 January 1900, which IsNotEmpty rejects because
                        // it is earlier than 1901.
                        return new DateTime(1900, 1, 1);
                    }
                case "Decimal":
                    {
                        // An empty decimal cell becomes -1m, like the Int32 case.
                        if (value != null)
                            return decimal.Parse(value.ToString());
                        else
                            return -1m;
                    }
                case "String":
                    {
                        if (value != null)
                        {
                            // A number cell (a double) gives its text before the dot; any other
                            // non-string cell is returned unchanged.
                            if (type == value.GetType() || value is double)
                            {
                                if (value.GetType().Name == "Double")
                                {
                                    // For example 1001.0 prints as "1001", and 3.75 gives "3".
                                    return value.ToString().Split('.')[0];
                                }
                                else
                                {
                                    return value.ToString();
                                }
                            }
                            else
                            {
                                return value;
                            }

                        }
                        else
                        {
                            return null;
                        }

                    }
                case "Boolean":
                    {
                        if (value != null)
                        {
                            // Only text "1" before the dot means true: 1, the double 1.0 and "1.9"
                            // give true, while "True", 0 and 2 give false.
                            string integerPart = value.ToString().Split('.')[0];
                            if (integerPart == "1")
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }

            }
            return null;
        }

        /// <summary>
        /// 数据验证 取得反序列后的实体bject
        /// </summary>
        /// <param name="filename">excel文件名</param>
        /// <param name="sheetname">sheetname</param>
        /// <param name="arrayTable">excel中包含导出的数据的数组</param>
        /// <param name="errorContent">错误信息</param>
        /// <returns>反系列化后的实体</returns>
        public static object GetValidateResult(string filename, string sheetname, Object[,] arrayTable, ref string errorContent)
        {
            if (arrayTable == null)
                throw new ArgumentNullException("");
            // Fills the caches for this class if needed; the lookups below throw if it was not
            // registered.
            InitializeType(filename, sheetname);
            int position = fileNameSheetNameDictionary[filename].IndexOf(sheetname);
            string className = fileNameSheetClassNameDictionary[filename][position];
            // Conversion and validation use the BM type; only the final object comes from the
            // web-service type, and the two are matched by property position.
            Type type = classNameBMTypes[className];
            List<PropertyInfo> properties = bmClassTypePropertyDictionary[type];

            // One value per property. The array is 1-based, as an Excel range value array is;
            // values are read from row 1, columns 1..N.
            object[] propertyValues = new object[properties.Count];

            // Column j maps to properties[j - 1], so the class's property name list must be in the
            // same order as the sheet's columns; a column past the row's last one reads as empty.
            for (int j = 1; j <= propertyValues.Length; j++)
            {
                // With a 1-based array of 5 columns, GetUpperBound(1) is 5, so a class with 7
                // properties gets null for properties 6 and 7.
                object value = j <= arrayTable.GetUpperBound(1) ? arrayTable.GetValue(1, j) : null;
                Type propertyType = properties[j - 1].PropertyType;
                try
                {
                    propertyValues[j - 1] = FormatValue(propertyType, value);
                }
                catch (Exception ex)
                {
                    // The first cell that fails to convert ends the row; errorContent is appended
                    // to rather than replaced, each message ending with ';'.
                    errorContent += value.ToString() + ex.Message + ";";
                    return null;
                }
            }
            // Every value is converted before any rule runs; any returned message means no object
            // is built.
            string resultContent = ValidateAttr(classNameBMTypes[className], propertyValues);
            if (!string.IsNullOrEmpty(resultContent))
            {
                errorContent += resultContent;
                return null;
            }
            else
            {
                return Deserialize(classNameTypes[className], propertyValues);
            }
        }

        /// <summary>
        /// 验证所有的属性 存在错误的信息存储到字符串中
        /// </summary>
        /// <param name="type">类的类型</param>
        /// <param name="propertyValues">属性的值</param>
        /// <returns>验证的结果</returns>
        public static string ValidateAttr(Type type, object[] propertyValues)
        {
            StringBuilder valid = new StringBuilder();
            // i walks propertyValues in step with the BM property list, so it advances once per
            // property, even for a property with no attributes.
            int i = 0;

            foreach (var item in bmClassTypePropertyDictionary[type])
            {
                // GetCustomAttributes returns an empty array when a property has no
                // ValidateAttribute.
                object[] attrs = item.GetCustomAttributes(typeof(ValidateAttribute), true);
                if (attrs != null)
                {
                    foreach (ValidateAttribute attrItem in attrs)
                    {
                        // 组合的规则逐个执行其中每一项的验证
                        foreach (ValidateType validateType in Enum.GetValues(typeof(ValidateType)))
                        {
                        // ValidateType is used as a set of flags: each defined value whose bits
                        // are all set in the attribute runs, in the order Enum.GetValues gives,
                        // which is ascending by value.
                        if (!attrItem.ValidateType.HasFlag(validateType))
                            continue;
                        switch (validateType)
                        {
                            case ValidateType.IsNotEmpty:
                                // A null value fails, and so does a DateTime earlier than 1901,
                                // which catches the 1 January 1900 that FormatValue returns for an
                                // empty date cell.
                                if (null != propertyValues[i])
                                {
                                    if (propertyValues.Length < 1)
                                    {
                                        valid.Append(string.Format("{0} 不能为空", item.Name));
                                    }
                                    else if (propertyValues[i].GetType().Name == "DateTime")
                                    {
                                        if ((DateTime)propertyValues[i] < new DateTime(1901, 1, 1))
                                        {
                                            valid.Append(string.Format("{0} 不能为空", item.Name));
                                        }
                                    }
                                }
                                else
                                {
                                    valid.Append(string.Format("{0} 不能为空", item.Name));
                                }
                                break;
                            case ValidateType.MaxLength:
                                // Null or empty-text values skip the length check.
                                if (propertyValues[i] != null && propertyValues[i].ToString().Length >= 1)
                                {
                                    // MaxLength is either "n", a limit on the whole text, or
                                    // "n,m", limits on the digits before and after the dot; "5,2"
                                    // with 123.456 passes the integer part "123" but fails the
                                    // fraction "456", since 3 > 2.
                                    string[] maxLength = attrItem.MaxLength.Split(',');
                                    // Split on '.' for the integer and fraction digits of case 2;
                                    // case 1 measures the whole text.
                                    string[] length = propertyValues[i].ToString().Split('.');
                                    switch (maxLength.Length)
                                    {
                                        case 1:
                                            // The whole text is counted, signs and dots included,
                                            // so "-1.5" has length 4.
                                            if (propertyValues[i].ToString().Length > int.Parse(maxLength[0]))
                                            {
                                                valid.Append(string.Format("{0}的不能超长度过{1}", item.Name, maxLength[0]));
                                            }
                                            break;
                                        case 2:
                                            if (length[0].Length > int.Parse(maxLength[0]))
                                            {
                                                valid.Append(string.Format("{0}的整数部分位数不能超过{1}", item.Name, maxLength[0]));
                                            }
                                            // A value with no dot has no fraction part, so only
                                            // the integer limit applies.
                                            if (length.Length > 1)
                                            {
                                                if (length[1].Length > int.Parse(maxLength[1]))
                                                {
                                                    valid.Append(string.Format("{0}的小数数部分位数不能超过{1}", item.Name, maxLength[1]));
                                                }
                                            }
                                            break;
                                    }
                                }
                                break;
                            case ValidateType.Email:
                                break;
                            case ValidateType.Url:
                                break;
                            case ValidateType.IsRegular:
                                // Regex.IsMatch finds the pattern anywhere in the text unless the
                                // pattern is anchored with ^ and $.
                                if (propertyValues[i] != null && !Regex.IsMatch(propertyValues[i].ToString(), attrItem.Regular))
                                    valid.Append(string.Format(" {0}的格式不正确", item.Name));
                                break;
                            case ValidateType.Range:
                                // Range reuses the other rules by jumping: a value with non-empty
                                // text goes to the MaxLength check, while a null or empty one goes
                                // to IsNotEmpty, which reports null as empty.
                                if (propertyValues[i] != null && propertyValues[i].ToString().Length >= 1)
                                    goto case ValidateType.MaxLength;
                                goto case ValidateType.IsNotEmpty;
                        }
                        }
                    }
                }
                i++;
            }
            // Messages are joined in the order they were found, mostly with no separator; an empty
            // string means every rule passed.
            return valid.ToString();
        }

        /// <summary>
        /// 反序列化实体
        /// </summary>
        /// <param name="type"></param>
        /// <param name="propertyValues"></param>
        /// <returns></returns>
        public static object Deserialize(Type type, object[] propertyValues)
        {
            // Activator.CreateInstance requires the web-service type to have a public
            // parameterless constructor.
            object entity = Activator.CreateInstance(type);
            int i = 0;
            // Values converted for the BM properties are set by position on the web-service
            // properties, so SetValue throws if a pair of same-position properties differs in
            // type.
            foreach (PropertyInfo item in classTypePropertyDictionary[type])
            {
                item.SetValue(entity, propertyValues[i], null);
                i++;
            }
            return entity;
        }
    }
}
