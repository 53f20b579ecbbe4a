using System.Collections.Generic;

namespace EMCS.BusinessValidator.Utils
{
    /// <summary>
    /// FuelsFromTank is exactly FuelsOnAirport plus every CN code in MarineCodes, so a change to
    /// one of these lists needs the same change in FuelsFromTank. CoalProducts holds 4- and 6-digit
    /// codes, unlike the 8-digit codes elsewhere. The LPG range bounds are ints while the other
    /// codes are strings. E430 and E440 share one marine list. C100 and N400 also appear in
    /// PipelineExciseProducts. None of these fields is readonly, so any reassignment or element
    /// change is seen by every reader.
    /// </summary>
    public static class RulesConstants
    {
        /// <summary>
        /// Excise codes restricted by EDD rule.
        /// </summary>
        public static string[] EddRestrictedExciseCodes = new string[] { "C100", "N400" };

        /// <summary>
        /// Excise codes restricted by ESAD rule.
        /// </summary>
        public static string[] EsadRestrictedExciseCodes = new string[] { "S600" };

        /// <summary>
        /// Excise codes restricted by FTP rule.
        /// </summary>
        public static string[] PipelineExciseProducts = new string[]
        {
            "E300", "E410", "E420", "E430", "E440", "E450", "E460",
            "E470", "E480", "E490", "E500", "E600", "E700", "E910",
            "E920", "E930", "N100", "N200", "N300", "N400", "O100", "C100"
        };

        /// <summary>
        /// Excise codes without Cn codes as defined in R211 rule.
        /// </summary>
        public static string[] R211ExciseCodesWithoutCnCodeCorrespondences = new string[]
        {
            "C100", "N100", "N200", "N300", "S500", "T001", "T002",
            "T003", "T004", "T005"
        };

        /// <summary>
        /// Aviation restriction dictionary. Key is ExciseCode and valeu is an array of Cn codes restricted with excide code.
        /// </summary>
        public static Dictionary<string, string[]> AviationCodes = new Dictionary<string, string[]>
        {
            { "E410", new string[] {"27101231","27101251","27101259" } },
            { "E420", new string [] {"27101231","27101241","27101245","27101249" } },
            { "E450", new string [] {"27101921","27101925" } }
        };

        /// <summary>
        /// Restricted CN Codes for Coals.
        /// </summary>
        public static string[] CoalProducts = new string[] { "2701", "2702", "270400" };

        /// <summary>
        /// Restricted CN Codes for fuels on the airport.
        /// </summary>
        public static string[] FuelsOnAirport = new string[] { "27101231", "27101270", "27101921" };

        /// <summary>
        /// Restricted CN Codes for fuels from tank.
        /// </summary>
        public static string[] FuelsFromTank = new string[] { "27101231", "27101270", "27101921", "27101942", "27101943", "27101944", "27101946", "27101947", "27101948", "27079999", "27101962", "27101964", "27101966", "27101967", "27101968" };

        /// <summary>
        /// Start of LPG CN Codes range.
        /// </summary>
        public static int LpgCnCodesStart = 27111211;

        /// <summary>
        /// End of LPG CN Codes range.
        /// </summary>
        public static int LpgCnCodesEnd = 27111900;

        /// <summary>
        /// ExciseCode which must be submitted with LPG CN codes.
        /// </summary>
        public static string[] LpgExciseCodes = new string[] { "E500" };

        /// <summary>
        /// Marine restriction dictionary. Key is ExciseCode and value is an array of Cn codes restricted with excide code.
        /// </summary>
        public static Dictionary<string, string[]> MarineCodes = new Dictionary<string, string[]>
        {
            { "E430", new string[] { "27101942", "27101943", "27101944", "27101946", "27101947", "27101948"} },
            { "E440", new string[] { "27101942", "27101943", "27101944", "27101946", "27101947", "27101948"} },
            { "E470", new string[] { "27101962", "27101964", "27101966", "27101967", "27101968"} },
            { "N200", new string[] { "27079999" } }
        };
    }
}
