/*
 * Describes one master table and one child table for master-detail operations. It holds a function
 * name, an id and code for each side, and per-field arrays of field names, display names, types
 * and extend flags. Every property is a plain get/set over its own field. The two sides mirror
 * each other, except that the master has a single Code while the child has an array of ChildCodes.
 */
namespace BM
{
    /// <summary>
    /// 主子表使用，用来维护表之间的对应关系
    /// </summary>
    public class OperateContentInfo
    {
        private string _function;

        /// <summary>
        /// 操作功能
        /// </summary>
        public string Function
        {
            get { return _function; }
            set { _function = value; }
        }
        /// <summary>
        /// The getters return the stored array itself, not a copy, so a caller that changes an
        /// element also changes this object's data.
        /// </summary>
        private string[] _fields;

        /// <summary>
        /// 操作字段
        /// </summary>
        public string[] Fields
        {
            get { return _fields; }
            set { _fields = value; }
        }
        private string[] _names;

        /// <summary>
        /// 操作字段名
        /// </summary>
        public string[] Names
        {
            get { return _names; }
            set { _names = value; }
        }
        private string[] _types;

        /// <summary>
        /// 操作字段类型
        /// </summary>
        public string[] Types
        {
            get { return _types; }
            set { _types = value; }
        }
        /// <summary>
        /// No property checks that Fields, Names, Types and Extends have the same length, and the
        /// same holds for the matching child arrays. Any code that walks them by a shared index
        /// relies on whoever filled them.
        /// </summary>
        private bool[] _extends;

        /// <summary>
        /// 操作字段是否扩展
        /// </summary>
        public bool[] Extends
        {
            get { return _extends; }
            set { _extends = value; }
        }
        private string _id;

        /// <summary>
        /// 操作编号
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _code;

        /// <summary>
        /// 操作编码
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string[] _childFields;

        /// <summary>
        /// 操作子类字段
        /// </summary>
        public string[] ChildFields
        {
            get { return _childFields; }
            set { _childFields = value; }
        }
        private string[] _childNames;

        /// <summary>
        /// 操作子类字段名
        /// </summary>
        public string[] ChildNames
        {
            get { return _childNames; }
            set { _childNames = value; }
        }
        private string[] _childTypes;

        /// <summary>
        /// 操作子类字段类型
        /// </summary>
        public string[] ChildTypes
        {
            get { return _childTypes; }
            set { _childTypes = value; }
        }
        private bool[] _childExtends;

        /// <summary>
        /// 操作子类字段是否其展
        /// </summary>
        public bool[] ChildExtends
        {
            get { return _childExtends; }
            set { _childExtends = value; }
        }
        private string _childId;

        /// <summary>
        /// 操作子类编号
        /// </summary>
        public string ChildId
        {
            get { return _childId; }
            set { _childId = value; }
        }
        /// <summary>
        /// ChildCodes is an array while Code is a single string, so the child side can carry
        /// several codes.
        /// </summary>
        private string[] _childCodes;

        /// <summary>
        /// 操作子类编码
        /// </summary>
        public string[] ChildCodes
        {
            get { return _childCodes; }
            set { _childCodes = value; }
        }
    }
}
