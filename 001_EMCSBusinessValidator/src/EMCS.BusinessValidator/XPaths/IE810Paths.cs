using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE810
    /// </summary>
    internal static class IE810Paths
    {

        #region CancellationOfEAD 

        /// <summary>
        /// CancellationOfEAD root path
        /// </summary>
        internal static string CancellationOfEAD = "/IE810/Body/CancellationOfEAD";

        /// <summary>
        /// path of "{root}/Attributes" element
        /// </summary>
        internal static string Attributes = $"{CancellationOfEAD}/Attributes";

        /// <summary>
        /// path of "{root}/Attributes/DateAndTimeOfValidationOfCancellation" element
        /// </summary>
        internal static string DateAndTimeOfValidationOfCancellation = $"{Attributes}/DateAndTimeOfValidationOfCancellation";


        /// <summary>
        /// path of "{root}/Cancellation" element
        /// </summary>
        internal static string Cancellation = $"{CancellationOfEAD}/Cancellation";

        /// <summary>
        /// path of "{root}/Cancellation/ComplementaryInformation" element
        /// </summary>
        internal static string CancellationComplementaryInformation = $"{Cancellation}/{ComplementaryInformation}";

        /// <summary>
        /// path of "{root}/Cancellation/CancellationReasonCode" element
        /// </summary>
        internal static string CancellationReasonCode = $"{Cancellation}/CancellationReasonCode";

        /// <summary>
        /// path of "{root}/ExciseMovementEad" element
        /// </summary>
        internal static string ExciseMovementEad = $"{CancellationOfEAD}/ExciseMovementEad";

        /// <summary>
        /// path of "{root}/ExciseMovementEad/AdministrativeReferenceCode" element
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{ExciseMovementEad}/{CommonPaths.AdministrativeReferenceCode}";
        
        #endregion
    }




}
