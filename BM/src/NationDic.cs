/*
 * Adds nothing to DictionaryInfo; all fields and the empty-to-null handling are inherited.
 */
namespace BM
{
    /// <summary>
    /// 民族
    /// </summary>
    public class NationDic : DictionaryInfo
    {
        #region 函数
        public NationDic()
        { }
        #endregion
    }
}
