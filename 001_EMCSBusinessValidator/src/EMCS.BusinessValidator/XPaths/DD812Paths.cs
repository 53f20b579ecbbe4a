/*
 * Builds absolute XPath strings into a DD812 transhipment message. The administrative reference
 * code is grouped under DocumentReference, and the transhipment time and transport mode code under
 * TranshipmentDetails.
 */
namespace EMCS.BusinessValidator.XPaths
{
    internal static class DD812Paths
    {
        internal static string TranshipmentOfProducts = "/DD812/Body/TranshipmentOfProducts";
        internal static string DocumentReference = TranshipmentOfProducts + "/DocumentReference";
        internal static string DeliveryDocumentAdministrativeReferenceCode = DocumentReference + "/" + CommonPaths.DeliveryDocumentAdministrativeReferenceCode;
        internal static string TranshipmentDetails = TranshipmentOfProducts + "/TranshipmentDetails";
        internal static string DateAndTimeOfTranshipment = TranshipmentDetails + "/DateAndTimeOfTranshipment";
        /// <summary>
        /// This is the TransportModeCode inside TranshipmentDetails, not anything under the
        /// TransportDetails path declared below.
        /// </summary>
        internal static string TransportModeCode = TranshipmentDetails + "/TransportModeCode";
        internal static string TransportDetails = TranshipmentOfProducts + "/TransportDetails";
    }
}
