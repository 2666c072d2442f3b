/*
 * Extends the shared dictionary entry with four strings for the Rh value, other blood group
 * details, a remark and a code. Unlike the inherited Name and Spell, none of them turns an empty
 * string into null.
 */
namespace BM
{
    /// <summary>
    /// 血型
    /// </summary>
    public class BloodTypeDic : DictionaryInfo
    {
        /// <summary>
        /// BloodRh is stored verbatim. BloodCheckInfo only maps the exact values "+" and "-" to
        /// display text.
        /// </summary>
        private string _bloodRh;
        /// <summary>
        /// 血型 RH
        /// </summary>
        public string BloodRh
        {
            get { return _bloodRh; }
            set { _bloodRh = value; }
        }
        private string _bloodOther;
        /// <summary>
        /// 血型其他
        /// </summary>
        public string BloodOther
        {
            get { return _bloodOther; }
            set { _bloodOther = value; }
        }
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private string _intercode;
        /// <summary>
        /// 条码
        /// </summary>
        public string Intercode
        {
            get { return _intercode; }
            set { _intercode = value; }
        }
    }
}
