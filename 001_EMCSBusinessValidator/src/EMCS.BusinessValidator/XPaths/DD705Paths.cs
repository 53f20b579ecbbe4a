/*
 * Builds chained absolute XPath strings into a DD705 message, from Body/ExternalRequest through
 * Attributes down to RequestingEconomicOperator.
 */
namespace EMCS.BusinessValidator.XPaths
{
    internal static class DD705Paths
    {
        internal static string ExternalRequest = "/DD705/Body/ExternalRequest";
        internal static string Attributes = ExternalRequest + "/Attributes";
        internal static string RequestingEconomicOperator = Attributes + "/RequestingEconomicOperator";
    }
}
