using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE829
    /// </summary>
    internal static class IE829Paths
    {
        #region NotificationOfAcceptedExport

        /// <summary>
        /// NotificationOfAcceptedExport root path
        /// </summary>
        internal static string NotificationOfAcceptedExport = "/IE829/Body/NotificationOfAcceptedExport";


        /// <summary>
        /// path of "NotificationOfAcceptedExport/ConsigneeTrader"
        /// </summary>
        internal static string ConsigneeTrader = $"{NotificationOfAcceptedExport}/ConsigneeTrader";


        /// <summary>
        /// path of "NotificationOfAcceptedExport/ConsigneeTrader/Traderid"
        /// </summary>
        internal static string ConsigneeTraderTraderid = $"{ConsigneeTrader}/{Traderid}";

        /// <summary>
        /// path of "NotificationOfAcceptedExport/ExportDeclarationAcceptanceRelease"
        /// </summary>
        internal static string ExportDeclarationAcceptanceRelease = $"{NotificationOfAcceptedExport}/ExportDeclarationAcceptanceRelease";


        #region ExportDeclarationAcceptanceOrGoodsReleasedForExport

        /// <summary>
        /// path of "ExportDeclarationAcceptanceOrGoodsReleasedForExport"
        /// </summary>
        internal static string ExportDeclarationAcceptanceOrGoodsReleasedForExport = "ExportDeclarationAcceptanceOrGoodsReleasedForExport";


        /// <summary>
        /// path of "NotificationOfAcceptedExport/ExportDeclarationAcceptanceRelease/ReferenceNumberOfSenderCustomsOffice"
        /// </summary>
        internal static string ExportAcceptanceReferenceNumberOfSenderCustomsOffice = $"{ExportDeclarationAcceptanceRelease}/ReferenceNumberOfSenderCustomsOffice";


        /// <summary>
        /// path of "NotificationOfAcceptedExport/ExportDeclarationAcceptanceRelease/DateOfAcceptance"
        /// </summary>
        internal static string DateOfAcceptance = $"{ExportDeclarationAcceptanceRelease}/DateOfAcceptance";

        /// <summary>
        /// path of "NotificationOfAcceptedExport/ExportDeclarationAcceptanceRelease/DateOfRelease"
        /// </summary>
        internal static string DateOfRelease = $"{ExportDeclarationAcceptanceRelease}/DateOfRelease";
        #endregion

        /// <summary>
        /// path of "NotificationOfAcceptedExport/ExciseMovementEad"
        /// </summary>
        internal static string ExciseMovementEad = $"{NotificationOfAcceptedExport}/ExciseMovementEad";


        /// <summary>
        /// path of "NotificationOfAcceptedExport/ExportPlaceCustomsOffice"
        /// </summary>
        internal static string ExportPlaceCustomsOffice = $"{NotificationOfAcceptedExport}/ExportPlaceCustomsOffice";


        /// <summary>
        /// path of "NotificationOfAcceptedExport/ExportPlaceCustomsOffice/ReferenceNumber"
        /// </summary>
        internal static string ExportPlaceCustomsOfficeReferenceNumber = $"{ExportPlaceCustomsOffice}/ReferenceNumber";

        #endregion
    }
}
