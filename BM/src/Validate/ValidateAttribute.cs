/*
 * Defines a property attribute, repeatable on one property, that only stores rule settings and
 * performs no checking itself.
 */
using System;

namespace BM.Validate
{
    /// <summary>
    /// 属性验证规则：ValidateType 可组合多个规则，MaxLength 为 "n" 或 "整数位,小数位"，Regular 为正则表达式。
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class ValidateAttribute : Attribute
    {
        private ValidateType _validateType;
        /// <summary>
        /// This property is read-only and only the constructor sets it. MaxLength and Regular are
        /// set as named arguments in the attribute usage and are stored unparsed.
        /// </summary>
        public ValidateType ValidateType { get => _validateType; }
        private string _maxLength;
        public string MaxLength { get => _maxLength; set => _maxLength = value; }
        private string _regular;
        public string Regular { get => _regular; set => _regular = value; }

        public ValidateAttribute(ValidateType validateType)
        {
            _validateType = validateType;
        }
    }
}
