/*
 * Holds one forum notice as four plain properties with no validation. CreateDate is a DateTime
 * value, so when unset it reads as DateTime.MinValue rather than null, while the string fields
 * start null.
 */
using System;

namespace BM
{
    /// <summary>
    /// 论坛-告示
    /// </summary>
    public class ForumNoticeInfo
    {
        private string _id;

        /// <summary>
        /// 编号
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _content;

        /// <summary>
        /// 公告内容
        /// </summary>
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }
        private DateTime _createDate;

        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        private string _computer;

        public string Computer
        {
            get { return _computer; }
            set { _computer = value; }
        }
    }
}
