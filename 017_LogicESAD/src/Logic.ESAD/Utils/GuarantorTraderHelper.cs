using Logic.Models;
using System.Collections.Generic;

namespace Logic.ESAD.Utils
{
	/// <summary>
	/// Liczba podmiotów zabezpieczających (GuarantorTrader) przy danym rodzaju zabezpieczenia: te same kody co w e-AD.
	/// </summary>
	public static class GuarantorTraderHelper
	{
		/// <summary>
		/// Rodzaje zabezpieczenia, przy których podaje się jeden podmiot zabezpieczający.
		/// </summary>
		public static IReadOnlyCollection<GuarantorTypeCode> OneGuarantorCodes => Logic.EAD.Utils.GuarantorTraderHelper.OneGuarantorCodes;

		/// <summary>
		/// Rodzaje zabezpieczenia, przy których podaje się dwa podmioty zabezpieczające.
		/// </summary>
		public static IReadOnlyCollection<GuarantorTypeCode> TwoGuarantorCodes => Logic.EAD.Utils.GuarantorTraderHelper.TwoGuarantorCodes;
	}
}
