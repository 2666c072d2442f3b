namespace BM
{
    /// <summary>
    /// 性别字典信息
    /// </summary>
    public class SexDic : DictionaryInfo
    {
        #region 函数
        /// <summary>
        /// This adds nothing, and Name and Spell keep the base empty-to-null rule.
        /// </summary>
        public SexDic()
        { }
        #endregion
    }
}
