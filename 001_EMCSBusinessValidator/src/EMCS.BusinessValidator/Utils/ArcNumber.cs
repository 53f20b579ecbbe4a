using System.Text.RegularExpressions;
using EMCS.BusinessValidator.Types;

namespace EMCS.BusinessValidator.Utils
{
    /// <summary>
    /// Validation of the administrative reference code (ARC) of an e-AD:
    /// 2 digits of the year, the code of the member state of dispatch, 16 letters or digits and a check digit.
    /// </summary>
    public static class ArcNumber
    {
        /// <summary>
        /// 21 characters: two digits, two capital letters, 16 capitals or digits, then one digit.
        /// The last digit is matched for form only, and no checksum is computed.
        /// </summary>
        private static readonly Regex Format = new Regex(@"^\d{2}[A-Z]{2}[A-Z0-9]{16}\d$");

        public static bool Validate(RefDataHelper refDataHelper, string arc, bool checkMemberState, Date date, out string message)
        {
            return ArcValidator.Validate(Format, refDataHelper, arc, checkMemberState, date, out message);
        }
    }

    /// <summary>
    /// Validation of the administrative reference code of an e-DD (DD ARC), of the same structure as the ARC.
    /// </summary>
    public static class DDArcNumber
    {
        private static readonly Regex Format = new Regex(@"^\d{2}[A-Z]{2}[A-Z0-9]{16}\d$");

        public static bool Validate(RefDataHelper refDataHelper, string arc, bool checkMemberState, Date date, out string message)
        {
            return ArcValidator.Validate(Format, refDataHelper, arc, checkMemberState, date, out message);
        }
    }

    internal static class ArcValidator
    {
        internal static bool Validate(Regex format, RefDataHelper refDataHelper, string arc, bool checkMemberState, Date date, out string message)
        {
            message = null;
            // A null ARC gets the same format message as a badly formed one.
            if (arc == null || !format.IsMatch(arc))
            {
                message = "Numer ARC nie ma wymaganej postaci (21 znaków: rok, kod państwa członkowskiego, 16 znaków, cyfra kontrolna)";
                return false;
            }
            // This runs only after the format has matched, so characters 3 and 4 always exist.
            // With checkMemberState false, the country code is not looked up.
            if (checkMemberState && !refDataHelper.IsCountryCodeMemberState(arc.Substring(2, 2), date))
            {
                message = "Kod państwa członkowskiego w numerze ARC jest niepoprawny";
                return false;
            }
            return true;
        }
    }
}
