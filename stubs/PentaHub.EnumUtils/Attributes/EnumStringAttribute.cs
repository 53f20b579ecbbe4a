// Stand-in for PentaHub.EnumUtils.Attributes.EnumStringAttribute of the PentaHub.EnumUtils library
// (outside code that no package registry serves): the display text of an enum member.
using System;

namespace PentaHub.EnumUtils.Attributes
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class EnumStringAttribute : Attribute
    {
        public EnumStringAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }
}
