/*
 * Attribute applied once per field to carry a fixed boolean flag, readable through
 * IBooleanAttribute.
 */
using System;
using Gallatro.Emcs.Common.Common.Enums;

namespace Common.Enums.Attributes
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class IsPrintOnly : Attribute, IBooleanAttribute
    {
        /// <summary>
        /// Only the constructor sets this, so the flag cannot change after the attribute is
        /// applied.
        /// </summary>
        public bool BooleanValue { get; private set; }
        public IsPrintOnly(bool value)
        {
            this.BooleanValue = value;
        }
    }
}
