using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for PL704
    /// </summary>
    internal static class PL704Paths
    {
        #region GenericRefusalMessage 

        /// <summary>
        /// GenericRefusalMessage root path
        /// </summary>
        internal static string GenericRefusalMessage = "/PL704/Body/GenericRefusalMessage";

        /// <summary>
        /// path of "{root}/Attributes" element
        /// </summary>
        internal static string Attributes = $"{GenericRefusalMessage}/Attributes";


        /// <summary>
        /// path of "{root}/GenericRefusalMessage/AdministrativeReferenceCode" element
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{GenericRefusalMessage}/{CommonPaths.AdministrativeReferenceCode}";


        /// <summary>
        /// path of "{root}/GenericRefusalMessage/LocalReferenceNumber" element
        /// </summary>
        internal static string LocalReferenceNumber = $"{GenericRefusalMessage}/{CommonPaths.LocalReferenceNumber}";


        /// <summary>
        /// path of "{root}/GenericRefusalMessage/SequenceNumber" element
        /// </summary>
        internal static string SequenceNumber = $"{GenericRefusalMessage}/{CommonPaths.SequenceNumber}";





        #endregion

    }
}
