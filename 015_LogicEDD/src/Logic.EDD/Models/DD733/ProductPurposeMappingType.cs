using System.Collections.Generic;

namespace Logic.EDD.Models.DD733
{
    /// <summary>
    /// Przypisanie przeznaczeń wyrobu do wzorca kodu CN i kodu wyrobu akcyzowego (lista ProductPurposeMapping komunikatu DD733).
    /// </summary>
    public class ProductPurposeMappingType
    {
        public string ExciseProductCodeType { get; set; }

        public string CnCodePattern { get; set; }

        public IEnumerable<string> ProductPurposes { get; set; }
    }
}
