using Logic.Models;
using System.Collections.Generic;

namespace Logic.EAD.Utils
{
	/// <summary>
	/// Liczba podmiotów zabezpieczających (GuarantorTrader) wymagana przy danym rodzaju zabezpieczenia (reguła C017).
	/// </summary>
	public static class GuarantorTraderHelper
	{
		/// <summary>
		/// Rodzaje zabezpieczenia, przy których podaje się jeden podmiot zabezpieczający.
		/// </summary>
		public static readonly IReadOnlyCollection<GuarantorTypeCode> OneGuarantorCodes = new[]
		{
			GuarantorTypeCode.Item2, GuarantorTypeCode.Item3, GuarantorTypeCode.Item12, GuarantorTypeCode.Item13,
			GuarantorTypeCode.Item24, GuarantorTypeCode.Item34, GuarantorTypeCode.Item124, GuarantorTypeCode.Item134,
		};

		/// <summary>
		/// Rodzaje zabezpieczenia, przy których podaje się dwa podmioty zabezpieczające.
		/// </summary>
		public static readonly IReadOnlyCollection<GuarantorTypeCode> TwoGuarantorCodes = new[]
		{
			GuarantorTypeCode.Item23, GuarantorTypeCode.Item123, GuarantorTypeCode.Item234, GuarantorTypeCode.Item1234,
		};
	}
}
