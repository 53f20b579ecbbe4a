using System;

namespace EMCS.BusinessValidator.Utils
{
    /// <summary>
    /// Attribute used in enumerations to define the description of that enumerated item.
    /// </summary>
    public class DescriptionAttribute : Attribute
    {
        public DescriptionAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }
}
