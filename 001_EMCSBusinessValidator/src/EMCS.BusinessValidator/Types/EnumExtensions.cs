/*
 * Reads attributes attached to enum members by reflection: a description for error codes and a
 * code value for any enum.
 */
using System;
using System.Reflection;
using System.ComponentModel;

namespace EMCS.BusinessValidator.Types
{
    public static class EnumExtensions
    {
        public static string GetDescription(this SemanticErrorCode errorCode)
        {
            var codeType = errorCode.GetType();
            // GetMember looks the value up by its name, so a value with no named member finds
            // nothing and memInfo[0] throws.
            var memInfo = codeType.GetMember(errorCode.ToString());
            var attributes = memInfo[0].GetCustomAttribute<DescriptionAttribute>();

            return attributes?.Description ?? string.Empty;
        }

        public static string GetEnumCodeValue(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            EnumCodeAttribute[] attribs = field.GetCustomAttributes(typeof(EnumCodeAttribute), false) as EnumCodeAttribute[];

            if (attribs.Length == 0)
            {
                return null;
            }

            return attribs[0].ToString();
        }
    }
}
