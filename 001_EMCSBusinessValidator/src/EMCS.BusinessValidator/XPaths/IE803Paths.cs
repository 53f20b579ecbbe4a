using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE803
    /// </summary>
    internal static class IE803Paths
    {
        #region NotificationOfDivertedEAD

        /// <summary>
        /// NotificationOfDivertedEAD root path
        /// </summary>
        internal static string NotificationOfDivertedEAD = "/IE803/Body/NotificationOfDivertedEAD";


        /// <summary>
        /// path of "NotificationOfDivertedEAD/ExciseNotification"
        /// </summary>
        internal static string ExciseNotification = $"{NotificationOfDivertedEAD}/ExciseNotification";

        /// <summary>
        /// path of "NotificationOfDivertedEAD/ExciseNotification/AdministrativeReferenceCode"
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{ExciseNotification}/AdministrativeReferenceCode";

        #endregion
    }
}
