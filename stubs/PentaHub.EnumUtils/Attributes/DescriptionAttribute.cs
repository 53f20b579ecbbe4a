// Stand-in for PentaHub.EnumUtils.Attributes.DescriptionAttribute of the PentaHub.EnumUtils library
// (outside code that no package registry serves): the Polish label of an enum member.
using System;

namespace PentaHub.EnumUtils.Attributes
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class DescriptionAttribute : Attribute
    {
        public DescriptionAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }
}
