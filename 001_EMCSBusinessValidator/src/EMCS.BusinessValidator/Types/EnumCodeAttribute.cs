using System;

namespace EMCS.BusinessValidator.Types
{
    /// <summary>
    /// Attribute used in enumerations to define enum code for that enumerated item.
    /// </summary>
    public class EnumCodeAttribute : Attribute
    {
        private readonly int code;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="code">Enum code</param>
        public EnumCodeAttribute(int code)
        {
            this.code = code;
        }

        /// <summary>
        /// Returns enum code as string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The code is only readable through this method, so callers get it as a decimal
            // string, e.g. 5 gives "5".
            return code.ToString();
        }
    }
}
