using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for PL705
    /// </summary>
    internal static class PL705Paths
    {
        #region ExternalRequest

        /// <summary>
        /// ExternalRequest root path
        /// </summary>
        internal static string ExternalRequest = "/PL705/Body/ExternalRequest";

        /// <summary>
        /// path of "{root}/Attributes" element
        /// </summary>
        internal static string Attributes = $"{ExternalRequest}/Attributes";


        /// <summary>
        /// path of "{root}/Attributes/RequestingEconomicOperator" element
        /// </summary>
        internal static string RequestingEconomicOperator = $"{Attributes}/RequestingEconomicOperator";

        #endregion
    }
}
