/*
 * Adds nothing to DictionaryInfo; it inherits every field and the empty-to-null rule for Name and
 * Spell.
 */
namespace BM
{
    /// <summary>
    /// 国籍
    /// </summary>
    public class NationalityDic : DictionaryInfo
    {
        #region 函数
        public NationalityDic()
        { }
        #endregion
    }
}
