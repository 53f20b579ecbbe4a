using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// Kod tekstowy wartości wyliczenia, w postaci zapisywanej w komunikacie.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class EnumStringAttribute : Attribute
    {
        public string Value { get; private set; }

        public EnumStringAttribute(string value)
        {
            this.Value = value;
        }

        public override string ToString()
        {
            return this.Value;
        }
    }
}
