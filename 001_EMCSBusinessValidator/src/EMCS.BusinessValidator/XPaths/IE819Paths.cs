using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE819
    /// </summary>
    internal static class IE819Paths
    {



        #region AlertOrRejectionOfEADESAD 

        /// <summary>
        /// AlertOrRejectionOfEADESAD root path
        /// </summary>
        internal static string AlertOrRejectionOfEADESAD = "/IE819/Body/AlertOrRejectionOfEADESAD";

        /// <summary>
        /// path of "{root}/AlertOrRejection" element
        /// </summary>
        internal static string AlertOrRejection = $"{AlertOrRejectionOfEADESAD}/AlertOrRejection";

        /// <summary>
        /// path of "{root}/AlertOrRejection/EadEsadRejectedFlag" element
        /// </summary>
        internal static string EadEsadRejectedFlag = $"{AlertOrRejection}/EadEsadRejectedFlag";

        /// <summary>
        /// path of "{root}/AlertOrRejectionOfEadEsadReason" element
        /// </summary>
        internal static string AlertOrRejectionOfEadEsadReason = $"{AlertOrRejectionOfEADESAD}/AlertOrRejectionOfEadEsadReason";

        /// <summary>
        /// path of "AlertOrRejectionOfMovementReasonCode" element
        /// </summary>
        internal static string AlertOrRejectionOfMovementReasonCode = "AlertOrRejectionOfMovementReasonCode";

        /// <summary>
        /// path of "{root}/Attributes" element
        /// </summary>
        internal static string Attributes = $"{AlertOrRejectionOfEADESAD}/Attributes";

        /// <summary>
        /// path of "{root}/Attributes/DateAndTimeOfValidationOfAlertRejection" element
        /// </summary>
        internal static string DateAndTimeOfValidationOfAlertRejection = $"{Attributes}/DateAndTimeOfValidationOfAlertRejection";

        /// <summary>
        /// path of "{root}/ConsigneeTrader" element
        /// </summary>
        internal static string ConsigneeTrader = $"{AlertOrRejectionOfEADESAD}/ConsigneeTrader";

        /// <summary>
        /// path of "{root}/ConsigneeTrader/EoriNumber" element
        /// </summary>
        internal static string ConsigneeTraderEoriNumber = $"{ConsigneeTrader}/{EoriNumber}";

        /// <summary>
        /// path of "{root}/ConsigneeTrader/Traderid" element
        /// </summary>
        internal static string ConsigneeTraderTraderid = $"{ConsigneeTrader}/{Traderid}";

        /// <summary>
        /// path of "{root}/DestinationOffice" element
        /// </summary>
        internal static string DestinationOffice = $"{AlertOrRejectionOfEADESAD}/DestinationOffice";

        /// <summary>
        /// path of "{root}/DestinationOffice/ReferenceNumber" element
        /// </summary>
        internal static string DestinationOfficeReferenceNumber = $"{DestinationOffice}/ReferenceNumber";

        /// <summary>
        /// path of "{root}/ExciseMovement" element
        /// </summary>
        internal static string ExciseMovement = $"{AlertOrRejectionOfEADESAD}/ExciseMovement";

        /// <summary>
        /// path of "{root}/ExciseMovement/AdministrativeReferenceCode" element
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{ExciseMovement}/{CommonPaths.AdministrativeReferenceCode}";
        #endregion

    }

}
