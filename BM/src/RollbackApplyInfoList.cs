/*
 * Holds one detail row as four plain string properties. Unlike the MatchBaseBlood-based rows, it
 * names its identifiers DonId and ProId. None of them are checked or linked here.
 */
namespace BM
{
    /// <summary>
    /// 退血申请明细
    /// </summary>
    public class RollbackApplyInfoList
    {
        private string _parentId;
        public string ParentId { get => _parentId; set => _parentId = value; }
        private string _bloodId;
        public string BloodId { get => _bloodId; set => _bloodId = value; }
        private string _donId;
        public string DonId { get => _donId; set => _donId = value; }
        private string _proId;
        public string ProId { get => _proId; set => _proId = value; }
    }
}
