/*
 * Base entry for the lookup lists that derive from it, holding an id, a name, a spelling code, a
 * sort number and a state flag. Name and Spell turn an empty string into null on assignment, so
 * readers only need to test for null. The other properties store whatever they are given.
 */
namespace BM
{
    /// <summary>
    /// 字典信息
    /// </summary>
    public class DictionaryInfo
    {
        public DictionaryInfo()
        { }

        #region Model
        private string _id;
        /// <summary>
        /// 字典编号
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;
        /// <summary>
        /// 字典名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            // Only the exact empty string maps to null. A string of spaces is stored as it is, and
            // assigning null stores null. For example, Name = "" reads back as null, while Name =
            // " " reads back as " ".
            set {
                if (value == "")
                {
                    _name = null;
                }
                else
                {
                    _name = value; 
                }
            }
        }
        private string _spell;
        /// <summary>
        /// 字典拼音缩写
        /// </summary>
        public string Spell
        {
            get { return _spell; }
            set { 
                if(value=="")
                {
                    _spell=null;
                }
                else
                {
                    _spell=value;
                }
            }
        }
        /// <summary>
        /// Sort starts at 0 and State starts false until assigned, so new entries all share sort
        /// position 0.
        /// </summary>
        private int _sort;
        /// <summary>
        /// 排序号
        /// </summary>
        public int Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }
        private bool _state;
        /// <summary>
        /// 有效标记
        /// </summary>
        public bool State
        {
            get { return _state; }
            set { _state = value; }
        }
        #endregion
    }
}
