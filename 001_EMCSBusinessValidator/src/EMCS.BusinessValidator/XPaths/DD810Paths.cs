/*
 * Builds absolute XPath strings into a DD810 cancellation message. The reason code and
 * complementary information sit under Cancellation, while the validation timestamp and
 * administrative reference code sit directly under CancellationOfEDD.
 */
namespace EMCS.BusinessValidator.XPaths
{
    internal static class DD810Paths
    {
        internal static string CancellationOfEDD = "/DD810/Body/CancellationOfEDD";
        internal static string Cancellation = CancellationOfEDD + "/Cancellation";
        internal static string CancellationComplementaryInformation = Cancellation + "/" + CommonPaths.ComplementaryInformation;
        internal static string CancellationReasonCode = Cancellation + "/CancellationReasonCode";
        internal static string DateAndTimeOfValidationOfCancellation = CancellationOfEDD + "/DateAndTimeOfValidationOfCancellation";
        internal static string DeliveryDocumentAdministrativeReferenceCode = CancellationOfEDD + "/" + CommonPaths.DeliveryDocumentAdministrativeReferenceCode;
    }
}
