using System.Linq;

namespace Logic.EAD.Utils
{
	/// <summary>
	/// Kody CN wyrobów energetycznych objętych zerową stawką akcyzy (jak w regule ExciseDutyRateAndExciseProductCode).
	/// </summary>
	public static class ZeroRatedExciseTaxHelper
	{
		private static readonly string[] StartsWithValues =
		{
			"2705", "2706", "2707", "2708", "2709", "2711", "2712", "2713",
			"2714", "2715", "2901", "2902", "3403", "3811", "3817"
		};

		private static readonly string[] CnCodes2710Endings =
		{
			"1211", "1215", "1221", "1225", "1251", "1259", "1290", "1911",
			"1915", "1929", "1931", "1951", "1955", "1962", "1964", "1968",
			"1985", "ex1999", "2031", "2035", "2039", "9100", "9900"
		};

		/// <summary>
		/// Czy zerowa stawka akcyzy dotyczy wyrobu o podanym kodzie CN.
		/// </summary>
		public static bool CnCodesWhichApplies(string cnCode)
		{
			if (string.IsNullOrWhiteSpace(cnCode))
				return false;

			return StartsWithValues.Any(cnCode.StartsWith) || CnCodes2710Endings.Any(e => cnCode == "2710" + e);
		}
	}
}
