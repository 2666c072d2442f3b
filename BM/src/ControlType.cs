namespace BM
{
    /// <summary>
    /// Values are implicit, from Label 0 to Virtual 10. Inserting a member shifts every later value
    /// wherever it is kept as a number.
    /// </summary>
    public enum ControlType
    {
        /// <summary>
        /// 文本型标签
        /// </summary>
        Label,
        //为方便数据类型判断使用
        /// <summary>
        /// 30个字符
        /// <para>只包含中文或字母;其他都是整型</para>
        /// </summary>
        Text,
        Number,
        Select,
        /// <summary>
        /// 年:四位数年
        /// </summary>
        Year,
        /// <summary>
        /// 年月
        /// </summary>
        YearMonth,
        /// <summary>
        /// 年月日
        /// </summary>
        Date,
        /// <summary>
        /// 年月日时分秒
        /// </summary>
        FullDate,
        ///<summary>
        ///文本域5000个汉字
        ///</summary>
        TextArea,
        File,
        /// <summary>
        /// 虚拟文件域，不作为字段,且有默认显示文件framework
        /// </summary>
        Virtual
    }
}
