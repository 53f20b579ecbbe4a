/*
 * Attribute that carries a user-facing text for one enum field, read back through Value or
 * ToString.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// Opis wartości wyliczenia wyświetlany użytkownikowi.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class Description : Attribute
    {
        public string Value { get; private set; }

        public Description(string value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Returns Value, so formatting the attribute shows the text directly.
        /// </summary>
        public override string ToString()
        {
            return this.Value;
        }
    }
}
