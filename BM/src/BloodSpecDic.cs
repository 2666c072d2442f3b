/*
 * Extends the shared dictionary entry with a decimal size and a unit string. It inherits the
 * empty-to-null handling of Name and Spell.
 */
namespace BM
{
    /// <summary>
    /// 血液规格
    /// </summary>
    public class BloodSpecDic : DictionaryInfo
    {
        /// <summary>
        /// Specification is a decimal, so fractional sizes are held exactly and the value defaults
        /// to 0 when unset; Unit is never checked against it.
        /// </summary>
        private decimal _specification;
        /// <summary>
        /// 规格
        /// </summary>
        public decimal Specification
        {
            get { return _specification; }
            set { _specification = value; }
        }
        private string _unit;
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
    }
}
