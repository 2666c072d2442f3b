/*
 * Carries one reply under a forum topic: who wrote it, which topic it belongs to, its state flag,
 * its text and its audit data. Each property is a plain get/set over its own field. Ids and
 * display names are stored in pairs (UserId/UserName, TopicId/TopicTitle, OperatorId/OperatorName)
 * that the class never links, so whoever loads or saves the object must fill both sides.
 */
using System;

namespace BM
{
    /// <summary>
    /// 论坛-主题-回复-发帖
    /// </summary>
    public class ForumRevertInfo
    {
        private string _id;

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _userId;

        /// <summary>
        /// 回复者账户编号
        /// </summary>
        public string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private string _userName;

        /// <summary>
        /// 回复者账户名
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        private string _topicId;

        /// <summary>
        /// 主题编号
        /// </summary>
        public string TopicId
        {
            get { return _topicId; }
            set { _topicId = value; }
        }
        private string _topicTitle;

        /// <summary>
        /// 主题标题
        /// </summary>
        public string TopicTitle
        {
            get { return _topicTitle; }
            set { _topicTitle = value; }
        }
        /// <summary>
        /// State defaults to false until the caller sets it.
        /// </summary>
        private bool _state;

        /// <summary>
        /// 是否审核
        /// </summary>
        public bool State
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// InputDate, EditDate and CreateDate are three independent DateTime values. None is set
        /// automatically, so any left unassigned reads as DateTime.MinValue.
        /// </summary>
        private DateTime _inputDate;

        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime InputDate
        {
            get { return _inputDate; }
            set { _inputDate = value; }
        }
        private DateTime _editDate;

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime EditDate
        {
            get { return _editDate; }
            set { _editDate = value; }
        }
        /// <summary>
        /// Content is stored exactly as given, with no length limit and no empty-to-null handling.
        /// </summary>
        private string _content;

        /// <summary>
        /// 内容
        /// </summary>
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }
        private string _operatorId;

        /// <summary>
        /// 操作者编号
        /// </summary>
        public string OperatorId
        {
            get { return _operatorId; }
            set { _operatorId = value; }
        }
        private string _operatorName;

        /// <summary>
        /// 操作者
        /// </summary>
        public string OperatorName
        {
            get { return _operatorName; }
            set { _operatorName = value; }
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
