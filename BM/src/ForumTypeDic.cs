/*
 * Describes a forum section as a dictionary entry with an optional parent section, creation data
 * and a depth of one or two. The depth is worked out from the parent id on each read instead of
 * coming from what was assigned.
 */
using System;

namespace BM
{
    /// <summary>
    /// 作为论坛板块的表
    /// </summary>
    public class ForumTypeDic : DictionaryInfo
    {
        private string _lastId;
        /// <summary>
        /// 板块父类编号
        /// </summary>
        public string LastId
        {
            get { return _lastId; }
            set { _lastId = value; }
        }
        private string _lastName;
        /// <summary>
        /// 板块父类名
        /// </summary>
        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }
        private DateTime _createDate;
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        private string _computer;
        /// <summary>
        /// 操作机器
        /// </summary>
        public string Computer
        {
            get { return _computer; }
            set { _computer = value; }
        }

        private int _level;
        /// <summary>
        /// 等级（1：第一级，2：第二级）
        /// </summary>
        public int Level
        {
            // Each read recomputes the level: a null LastId gives 1, and any other value, even an
            // empty string, gives 2. The result is written back to _level, so a value given to the
            // setter lasts only until the next read.
            get 
            {
                if (_lastId == null)
                {
                    _level = 1;
                }
                else
                {
                    _level = 2;
                }
                return _level;
            }
            set { _level = value; }
        }
    }
}
