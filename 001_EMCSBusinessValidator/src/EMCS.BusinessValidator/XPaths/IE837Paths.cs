using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE837
    /// </summary>
    internal static class IE837Paths
    {

        #region ExplanationOnDelayForDelivery
        /// <summary>
        /// ExplanationOnDelayForDelivery root path
        /// </summary>
        internal static string ExplanationOnDelayForDelivery = "/IE837/Body/ExplanationOnDelayForDelivery";

        /// <summary>
        /// name of the "Attributes" element
        /// </summary>
        internal static string Attributes = "Attributes";

        /// <summary>
        /// path of "ExplanationOnDelayForDelivery/Attributes/DateAndTimeOfValidationOfExplanationOnDelay"
        /// </summary>
        internal static string AttributesDateAndTimeOfValidationOfExplanationOnDelay = $"{ExplanationOnDelayForDelivery}/{Attributes}/DateAndTimeOfValidationOfExplanationOnDelay";

        /// <summary>
        /// name of the "ExplanationCode" element
        /// </summary>
        internal static string ExplanationCode = "ExplanationCode";

        /// <summary>
        /// path of "ExplanationOnDelayForDelivery/Attributes/ExplanationCode"
        /// </summary>
        internal static string AttributesExplanationCode = $"{ExplanationOnDelayForDelivery}/{Attributes}/{ExplanationCode}";


        /// <summary>
        /// path of "ExplanationOnDelayForDelivery/Attributes/ComplementaryInformation"
        /// </summary>
        internal static string AttributesComplementaryInformation = $"{ExplanationOnDelayForDelivery}/{Attributes}/{ComplementaryInformation}";


        /// <summary>
        /// path of "ExplanationOnDelayForDelivery/Attributes/SubmitterIdentification"
        /// </summary>
        internal static string AttributesSubmitterIdentification = $"{ExplanationOnDelayForDelivery}/{Attributes}/SubmitterIdentification";

        /// <summary>
        /// path of "ExplanationOnDelayForDelivery/Attributes/SubmitterType"
        /// </summary>
        internal static string AttributesSubmitterType = $"{ExplanationOnDelayForDelivery}/{Attributes}/SubmitterType";

        /// <summary>
        /// path of "ExplanationOnDelayForDelivery/ExciseMovementEad"
        /// </summary>
        internal static string ExciseMovementEad = $"{ExplanationOnDelayForDelivery}/ExciseMovementEad";

        /// <summary>
        /// path of "ExplanationOnDelayForDelivery/ExciseMovementEad/AdministrativeReferenceCode"
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{ExciseMovementEad}/{CommonPaths.AdministrativeReferenceCode}";

        #endregion
    }
}
