using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE839
    /// </summary>
    internal static class IE839Paths
    {

        #region RefusalByCustoms
        /// <summary>
        /// path of RefusalByCustoms
        /// </summary>
        internal static string RefusalByCustoms = "/IE839/Body/RefusalByCustoms";

        /// <summary>
        /// path of RefusalByCustoms/ConsigneeTrader
        /// </summary>
        internal static string ConsigneeTrader = $"{RefusalByCustoms}/ConsigneeTrader";

        /// <summary>
        /// path of RefusalByCustoms/ConsigneeTrader/Traderid
        /// </summary>
        internal static string ConsigneeTraderTraderid = $"{ConsigneeTrader}/{Traderid}";


        /// <summary>
        /// path of RefusalByCustoms/ExportPlaceCustomsOffice
        /// </summary>
        internal static string ExportPlaceCustomsOffice = $"{RefusalByCustoms}/ExportPlaceCustomsOffice";

        /// <summary>
        /// path of RefusalByCustoms/ExportPlaceCustomsOffice/ReferenceNumber
        /// </summary>
        internal static string ExportPlaceCustomsOfficeReferenceNumber = $"{ExportPlaceCustomsOffice}/ReferenceNumber";

        /// <summary>
        /// path of RefusalByCustoms/Rejection
        /// </summary>
        internal static string Rejection = $"{RefusalByCustoms}/Rejection";

        /// <summary>
        /// path of RefusalByCustoms/Rejection/RejectionReasonCode
        /// </summary>
        internal static string RejectionReasonCode = $"{Rejection}/RejectionReasonCode";

        /// <summary>
        /// path of RefusalByCustoms/ExportDeclarationInformation
        /// </summary>
        internal static string ExportDeclarationInformation = $"{RefusalByCustoms}/ExportDeclarationInformation";

        /// <summary>
        /// path of RefusalByCustoms/ExportDeclarationInformation/DocumentReferenceNumber
        /// </summary>
        internal static string DocumentReferenceNumber = $"{ExportDeclarationInformation}/DocumentReferenceNumber";

        /// <summary>
        /// path of RefusalByCustoms/ExportDeclarationInformation/LocalReferenceNumber
        /// </summary>
        internal static string LocalReferenceNumber = $"{ExportDeclarationInformation}/LocalReferenceNumber";

        /// <summary>
        /// path of RefusalByCustoms/ExportDeclarationInformation/NegativeCrosscheckValidationResults
        /// </summary>
        internal static string NegativeCrosscheckValidationResults = $"{ExportDeclarationInformation}/NegativeCrosscheckValidationResults";

        /// <summary>
        /// path of UbrCrosscheckResult
        /// </summary>
        internal static string UbrCrosscheckResult = "UbrCrosscheckResult";



        /// <summary>
        /// path of CombinedNomenclatureCodeCrosscheckResult
        /// </summary>
        internal static string CombinedNomenclatureCodeCrosscheckResult = "CombinedNomenclatureCodeCrosscheckResult";

        /// <summary>
        /// path of DiagnosisCode
        /// </summary>
        internal static string DiagnosisCode = "DiagnosisCode";

        /// <summary>
        /// path of NetMassCrosscheckResult
        /// </summary>
        internal static string NetMassCrosscheckResult = "NetMassCrosscheckResult";

        /// <summary>
        /// path of ValidationResult
        /// </summary>
        internal static string ValidationResult = "ValidationResult";


        /// <summary>
        /// path of RefusalByCustoms/ExportDeclarationInformation/NNonDes
        /// </summary>
        internal static string NNonDes = $"{ExportDeclarationInformation}/NNonDes";

        /// <summary>
        /// path of RefusalByCustoms/CEadVal
        /// </summary>
        internal static string CEadVal = $"{RefusalByCustoms}/CEadVal";

        /// <summary>
        /// path of RefusalByCustoms/NEadSub
        /// </summary>
        internal static string NEadSub = $"{RefusalByCustoms}/NEadSub";

        #endregion
    }
}
