using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for PL816
    /// </summary>
    internal static class PL816Paths
    {
        /// <summary>
        /// path of "/PL816/Body/InformationForMovementGuarantee"
        /// </summary>
        internal static string InformationForMovementGuarantee = "/PL816/Body/InformationForMovementGuarantee";

        /// <summary>
        /// path of "{InformationForMovementGuarantee}/ExciseMovement"
        /// </summary>
        internal static string ExciseMovement = $"{InformationForMovementGuarantee}/ExciseMovement";

        /// <summary>
        /// path of "{ExciseMovement}/{CommonPaths.AdministrativeReferenceCode}"
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{ExciseMovement}/{CommonPaths.AdministrativeReferenceCode}";

        /// <summary>
        /// path of "{InformationForMovementGuarantee}/BodyEsad"
        /// </summary>
        internal static string BodyEsad = $"{InformationForMovementGuarantee}/BodyEsad";

        /// <summary>
        /// path of "{InformationForMovementGuarantee}/MovementGuarantee"
        /// </summary>
        internal static string MovementGuarantee = $"{InformationForMovementGuarantee}/MovementGuarantee";

        /// <summary>
        /// path of "{MovementGuarantee}/{GuarantorTypeCode}"
        /// </summary>
        internal static string MovementGuaranteeGuarantorTypeCode = $"{MovementGuarantee}/{GuarantorTypeCode}";

        /// <summary>
        /// path of "{MovementGuarantee}/{GuaranteeReferenceNumber}"
        /// </summary>
        internal static string MovementGuaranteeGuaranteeReferenceNumber = $"{MovementGuarantee}/{GuaranteeReferenceNumber}";

        /// <summary>
        /// path of "{MovementGuarantee}/{ConsignorTIN}"
        /// </summary>
        internal static string MovementGuaranteeConsignorTIN = $"{MovementGuarantee}/{ConsignorTIN}";

        /// <summary>
        /// path of "{MovementGuarantee}/{GuarantorTIN}"
        /// </summary>
        internal static string MovementGuaranteeGuarantorTIN = $"{MovementGuarantee}/{GuarantorTIN}";
    }
}
