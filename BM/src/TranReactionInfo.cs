/*
 * Adds to ReactionInfo three plain string code fields and an IsDelete flag that defaults to false.
 * Setting the flag only stores it and deletes nothing itself.
 */
namespace BM
{
    /// <summary>
    /// 输血反应（导入用），在输血反应信息之外加上编码列和删除标记
    /// </summary>
    public class TranReactionInfo : ReactionInfo
    {
        private string _officeCode;
        public string OfficeCode { get => _officeCode; set => _officeCode = value; }
        private string _iCD10;
        public string ICD10 { get => _iCD10; set => _iCD10 = value; }
        private string _standerCode;
        public string StanderCode { get => _standerCode; set => _standerCode = value; }
        private bool _isDelete;
        public bool IsDelete { get => _isDelete; set => _isDelete = value; }
    }
}
