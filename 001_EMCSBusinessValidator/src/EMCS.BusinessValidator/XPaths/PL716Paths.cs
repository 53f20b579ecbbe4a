using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for PL716
    /// </summary>
    internal static class PL716Paths
    {
        /// <summary>
        /// path of "/PL716/Body/ControlNotificationForExciseMovement"
        /// </summary>
        internal static string ControlNotificationForExciseMovement = "/PL716/Body/ControlNotificationForExciseMovement";

        /// <summary>
        /// path of "{ControlNotificationForExciseMovement}/ExciseMovementEad"
        /// </summary>
        internal static string ExciseMovementEad = $"{ControlNotificationForExciseMovement}/ExciseMovementEad";

        /// <summary>
        /// path of "{ExciseMovementEad}/{CommonPaths.AdministrativeReferenceCode}"
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{ExciseMovementEad}/{CommonPaths.AdministrativeReferenceCode}";

        /// <summary>
        /// path of "{ExciseMovementEad}/{CommonPaths.LocalReferenceNumber}"
        /// </summary>
        internal static string LocalReferenceNumber = $"{ExciseMovementEad}/{CommonPaths.LocalReferenceNumber}";

        /// <summary>
        /// path of "{ExciseMovementEad}/{CommonPaths.SequenceNumber}"
        /// </summary>
        internal static string SequenceNumber = $"{ExciseMovementEad}/{CommonPaths.SequenceNumber}";
    }
}
