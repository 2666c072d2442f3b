/*
 * Extends the dictionary entry with the hospital the department belongs to, a person in charge, a
 * key code, a type id and audit data. Principal and KeyCode follow the same rule as the inherited
 * Name and Spell: assigning an empty string stores null. The other added properties keep whatever
 * they are given. HospitalId and HospitalName are stored independently, so the caller must keep
 * them in step.
 */
using System;

namespace BM
{
    /// <summary>
    /// 科室
    /// </summary>
    public class OfficeDic : DictionaryInfo
    {
        private string _hospitalId;
        /// <summary>
        /// 医院编号
        /// </summary>
        public string HospitalId
        {
            get { return _hospitalId; }
            set { _hospitalId = value; }
        }
        private string _hospitalName;
        /// <summary>
        /// 医院名
        /// </summary>
        public string HospitalName
        {
            get { return _hospitalName; }
            set { _hospitalName = value; }
        }
        private string _principal;
        /// <summary>
        /// 负责人
        /// </summary>
        public string Principal
        {
            get { return _principal; }
            // Only the exact empty string becomes null; whitespace is kept and null stays null.
            // This leaves null as the single value a reader has to test for.
            set
            {
                if (value == "")
                {
                    _principal = null;
                }
                else
                {
                    _principal = value;
                }
            }
        }

        private string _keyCode;
        /// <summary>
        /// 科室临床拼音
        /// </summary>
        public string KeyCode
        {
            get { return _keyCode; }
            set
            {
                if (value == "")
                {
                    _keyCode = null;
                }
                else
                {
                    _keyCode = value;
                }
            }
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
        /// <summary>
        /// CreateDate is not filled in automatically; if left unset it reads as DateTime.MinValue.
        /// </summary>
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

        /// <summary>
        /// TypeId is a plain string and is never checked against any list of types.
        /// </summary>
        private string _typeId;
        /// <summary>
        /// 类型编号
        /// </summary>
        public string TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }
    }
}
