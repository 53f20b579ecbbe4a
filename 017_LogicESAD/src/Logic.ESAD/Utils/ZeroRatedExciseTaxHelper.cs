using System.Linq;

namespace Logic.ESAD.Utils
{
	/// <summary>
	/// Zerowa stawka akcyzy: kody CN wyrobów energetycznych (jak w e-AD) oraz wyrób S600, dla którego
	/// stawka zerowa jest wymagana (reguła PL_ZeroRatedExciseTaxRequired).
	/// </summary>
	public static class ZeroRatedExciseTaxHelper
	{
		/// <summary>
		/// Kody wyrobów akcyzowych, przy których pole „Stawka zerowa” musi mieć wartość 1.
		/// </summary>
		public static readonly string[] RequiredForExciseProductCodes = { "S600" };

		/// <summary>
		/// Czy zerowa stawka akcyzy dotyczy wyrobu o podanym kodzie CN.
		/// </summary>
		public static bool CnCodesWhichApplies(string cnCode)
		{
			return Logic.EAD.Utils.ZeroRatedExciseTaxHelper.CnCodesWhichApplies(cnCode);
		}

		/// <summary>
		/// Czy pozycja z danym kodem wyrobu i wartością pola „Stawka zerowa” łamie regułę S600.
		/// </summary>
		public static bool BreaksRequiredRule(string exciseProductCode, string zeroRatedExciseTax)
		{
			return RequiredForExciseProductCodes.Contains(exciseProductCode?.Trim()) && zeroRatedExciseTax?.Trim() != "1";
		}
	}
}
