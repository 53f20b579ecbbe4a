// Stand-in for PentaHub.EnumUtils.Attributes.DbNameAttribute of the PentaHub.EnumUtils library
// (outside code that no package registry serves): the name under which an enum member is stored (e.g. "IE501").
using System;

namespace PentaHub.EnumUtils.Attributes
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class DbNameAttribute : Attribute
    {
        public DbNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
