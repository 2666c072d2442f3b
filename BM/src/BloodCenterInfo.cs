/*
 * Holds one blood center record as three string properties. Each is a plain get/set over its own
 * private field with no checks, so any of them may be null or empty.
 */
namespace BM
{
    /// <summary>
    /// 血站信息
    /// </summary>
    public class BloodCenterInfo
    {
        /// <summary>
        /// The empty constructor leaves all three fields null until a caller assigns them.
        /// </summary>
        public BloodCenterInfo()
        { }
        private string _id;

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _wholdCodeId;
        /// <summary>
        /// 全编码规则
        /// </summary>
        public string WholdCodeId
        {
            get { return _wholdCodeId; }
            set { _wholdCodeId = value; }
        }
    }
}
