using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE871
    /// </summary>
    internal static class IE871Paths
    {


        #region ExplanationOnReasonForShortage

        /// <summary>
        /// ExplanationOnReasonForShortage root path
        /// </summary>
        internal static string ExplanationOnReasonForShortage = "/IE871/Body/ExplanationOnReasonForShortage";


        /// <summary>
        /// path of "ExplanationOnReasonForShortage/Analysis"
        /// </summary>
        internal static string Analysis = $"{ExplanationOnReasonForShortage}/Analysis";

        /// <summary>
        /// path of "ExplanationOnReasonForShortage/Analysis/GlobalExplanation"
        /// </summary>
        internal static string GlobalExplanation = $"{Analysis}/GlobalExplanation";

        /// <summary>
        /// path of "ExplanationOnReasonForShortage/Attributes"
        /// </summary>
        internal static string Attributes = $"{ExplanationOnReasonForShortage}/Attributes";

        /// <summary>
        /// path of "ExplanationOnReasonForShortage/Attributes/DateAndTimeOfValidationOfExplanationOnShortage"
        /// </summary>
        internal static string DateAndTimeOfValidationOfExplanationOnShortage = $"{Attributes}/DateAndTimeOfValidationOfExplanationOnShortage";


        /// <summary>
        /// path of "ExplanationOnReasonForShortage/Attributes/SubmitterType"
        /// </summary>
        internal static string SubmitterType = $"{Attributes}/SubmitterType";

        /// <summary>
        /// path of "ExplanationOnReasonForShortage/BodyAnalysis"
        /// </summary>
        internal static string BodyAnalysis = $"{ExplanationOnReasonForShortage}/BodyAnalysis";

        /// <summary>
        /// path of "ExplanationOnReasonForShortage/ConsigneeTrader"
        /// </summary>
        internal static string ConsigneeTrader = $"{ExplanationOnReasonForShortage}/ConsigneeTrader";

        /// <summary>
        /// path of "ExplanationOnReasonForShortage/ConsigneeTrader/EoriNumber"
        /// </summary>
        internal static string ConsigneeTraderEoriNumber = $"{ConsigneeTrader}/{EoriNumber}";

        /// <summary>
        /// path of "ExplanationOnReasonForShortage/ConsigneeTrader/Traderid"
        /// </summary>
        internal static string ConsigneeTraderTraderid = $"{ConsigneeTrader}/{Traderid}";


        /// <summary>
        /// path of "ExplanationOnReasonForShortage/ConsignorTrader"
        /// </summary>
        internal static string ConsignorTrader = $"{ExplanationOnReasonForShortage}/ConsignorTrader";


        /// <summary>
        /// path of "ExplanationOnReasonForShortage/ConsignorTrader/TraderExciseNumber"
        /// </summary>
        internal static string ConsignorTraderTraderExciseNumber = $"{ConsignorTrader}/TraderExciseNumber";

        /// <summary>
        /// path of "ExplanationOnReasonForShortage/ExciseMovementEad"
        /// </summary>
        internal static string ExciseMovementEad = $"{ExplanationOnReasonForShortage}/ExciseMovementEad";


        /// <summary>
        /// path of "ExplanationOnReasonForShortage/ExciseMovementEad/AdministrativeReferenceCode"
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{ExciseMovementEad}/{CommonPaths.AdministrativeReferenceCode}";
        #endregion
    }
}
