using Logic.Models.Interfaces;

namespace Logic.EDD.Models
{
    /// <summary>
    /// Wyrób akcyzowy z listy kodów DD733.
    /// </summary>
    public class ExciseProductType : IExciseProductType
    {
        public string ExciseProductCode { get; set; }

        public string ExciseProductsCategoryCode { get; set; }
    }

    /// <summary>
    /// Rodzaj opakowania z listy kodów DD733.
    /// </summary>
    public class PackagingCodeType : IPackagingCodeType
    {
        public string KindOfPackages { get; set; }
    }
}
