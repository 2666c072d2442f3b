/*
 * Serves as the base for several detail classes. Its three plain string properties are unvalidated
 * and null by default, and they give each derived row the same bag fields.
 */
namespace BM
{
    /// <summary>
    /// 配血血液（血袋编号、献血码、产品码）
    /// </summary>
    public class MatchBaseBlood
    {
        private string _bloodId;
        public string BloodId { get => _bloodId; set => _bloodId = value; }
        private string _donCode;
        public string DonCode { get => _donCode; set => _donCode = value; }
        private string _proCode;
        public string ProCode { get => _proCode; set => _proCode = value; }
    }
}
