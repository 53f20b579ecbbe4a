using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE802
    /// </summary>
    internal static class IE802Paths
    {

        #region ReminderMessageForExciseMovement

        /// <summary>
        /// ReminderMessageForExciseMovement root path
        /// </summary>
        internal static string ReminderMessageForExciseMovement = "/IE802/Body/ReminderMessageForExciseMovement";

        /// <summary>
        /// path of "ReminderMessageForExciseMovement/Attributes"
        /// </summary>
        internal static string Attributes = $"{ReminderMessageForExciseMovement}/Attributes";

        /// <summary>
        /// path of "ReminderMessageForExciseMovement/Attributes/ReminderMessageType"
        /// </summary>
        internal static string ReminderMessageType = $"{Attributes}/ReminderMessageType";

        /// <summary>
        /// path of "ReminderMessageForExciseMovement/ExciseMovement"
        /// </summary>
        internal static string ExciseMovement = $"{ReminderMessageForExciseMovement}/ExciseMovement";

        /// <summary>
        /// path of "ReminderMessageForExciseMovement/ExciseMovement/AdministrativeReferenceCode"
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{ExciseMovement}/AdministrativeReferenceCode";

        #endregion
    }
}
