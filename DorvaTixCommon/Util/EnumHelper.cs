/*
 * Reads an enum value's DescriptionAttribute by reflection, falling back to the member name.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace DorvaTixCommon.Util
{
    /// <summary>
    /// 枚举帮助类
    /// </summary>
    public class EnumHelper
    {
        /// <summary>
        /// 取枚举值的 Description，没有时返回名称
        /// </summary>
        public string GetDescription(Enum value)
        {
            if (value == null) return "";
            string name = value.ToString();
            // A value matching no member, such as (OpType)99, gives the name "99", which has no
            // field, so "99" is returned.
            FieldInfo field = value.GetType().GetField(name);
            if (field == null) return name;
            DescriptionAttribute attr = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attr == null ? name : attr.Description;
        }
    }
}
