using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for PL809
    /// </summary>
    internal static class PL809Paths
    {
        /// <summary>
        /// path of "/PL809/Body/CancellationOfDraftOfDelivery"
        /// </summary>
        internal static string CancellationOfDraftOfDelivery = "/PL809/Body/CancellationOfDraftOfDelivery";

        /// <summary>
        /// path of "{CancellationOfDraftOfDelivery}/Attributes"
        /// </summary>
        internal static string Attributes = $"{CancellationOfDraftOfDelivery}/Attributes";

        /// <summary>
        /// path of "{Attributes}/DateAndTimeOfValidationOfCancellation"
        /// </summary>
        internal static string DateAndTimeOfValidationOfCancellation = $"{Attributes}/DateAndTimeOfValidationOfCancellation";

        /// <summary>
        /// path of "{CancellationOfDraftOfDelivery}/Cancellation"
        /// </summary>
        internal static string Cancellation = $"{CancellationOfDraftOfDelivery}/Cancellation";

        /// <summary>
        /// path of "{Cancellation}/CancellationReasonCode"
        /// </summary>
        internal static string CancellationReasonCode = $"{Cancellation}/CancellationReasonCode";

        /// <summary>
        /// path of "{Cancellation}/{ComplementaryInformation}"
        /// </summary>
        internal static string CancellationComplementaryInformation = $"{Cancellation}/{ComplementaryInformation}";
    }
}
