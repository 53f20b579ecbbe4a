using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for PL802
    /// </summary>
    internal static class PL802Paths
    {
        /// <summary>
        /// path of "/PL802/Body/ReminderMessageForExciseMovement"
        /// </summary>
        internal static string ReminderMessageForExciseMovement = "/PL802/Body/ReminderMessageForExciseMovement";

        /// <summary>
        /// path of "{ReminderMessageForExciseMovement}/Attributes"
        /// </summary>
        internal static string Attributes = $"{ReminderMessageForExciseMovement}/Attributes";

        /// <summary>
        /// path of "{Attributes}/ReminderMessageType"
        /// </summary>
        internal static string ReminderMessageType = $"{Attributes}/ReminderMessageType";

        /// <summary>
        /// path of "{ReminderMessageForExciseMovement}/ExciseMovement"
        /// </summary>
        internal static string ExciseMovement = $"{ReminderMessageForExciseMovement}/ExciseMovement";

        /// <summary>
        /// path of "{ExciseMovement}/{CommonPaths.AdministrativeReferenceCode}"
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{ExciseMovement}/{CommonPaths.AdministrativeReferenceCode}";
    }
}
