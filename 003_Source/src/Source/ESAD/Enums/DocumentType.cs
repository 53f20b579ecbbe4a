/*
 * Lists the message types of the e-SAD generator, with Polish display descriptions and flags.
 * Unknown is 0 and IE704 is pinned to 1, after which values count up, so IE705 is 7. Print-only
 * types come first, marked IsPrintOnly(true), and editable ones follow with an explicit false.
 */
using Common.Enums.Attributes;
using Gallatro.Emcs.Common.Common.Enums;

namespace Common.ESAD.Enums
{
	/// <summary>
	/// Typy komunikatów generatora e-SAD (wersja treści 15). Komunikaty PL nazywane są tu prefiksem IE
	/// (plik PL815 to IE815), komunikat systemowy PLMIPS to MovementReport.
	/// </summary>
	public enum DocumentType
	{
		/// <summary>
		/// Because Unknown is 0, an unset value reads as Unknown.
		/// </summary>
		[Description("Edycja komunikatu")]
		[IsPrintOnly(true)]
		Unknown = 0,
		[Description("Informacja o błędach walidacji komunikatu przesłanego przez podmiot")]
		[IsPrintOnly(true)]
		IE704 = 1,
		[Description("Przypomnienie o upływie terminu")]
		[IsPrintOnly(true)]
		IE802,
		[Description("Powiadomienie o zmianie miejsca przeznaczenia")]
		[IsPrintOnly(true)]
		IE803,
		[Description("Powiadomienie o przerwaniu przemieszczenia")]
		[IsPrintOnly(true)]
		IE807,
		[Description("Powiadomienie o anulowaniu e-SAD")]
		[IsPrintOnly(true)]
		IE810,
		/// <summary>
		/// The member is named MovementReport but carries EnumString("PLMIPS"). It is the only
		/// read-only member.
		/// </summary>
		[Description("Powiadomienie systemowe z modułu informacyjnego")]
		[IsPrintOnly(true)]
		[IsReadOnly(true)]
		[EnumString("PLMIPS")]
		MovementReport,
		[Description("Prośba o wartości słowników")]
		[IsPrintOnly(false)]
		IE705,
		[Description("Zmiana miejsca przeznaczenia")]
		[IsPrintOnly(false)]
		IE813,
		[Description("Projekt e-SAD")]
		[IsPrintOnly(false)]
		IE815,
		[Description("Dokument zabezpieczenia akcyzowego e-SAD")]
		[IsPrintOnly(false)]
		IE816,
		[Description("Powiadomienie o przybyciu wyrobów")]
		[IsPrintOnly(false)]
		IE817,
		[Description("Raport odbioru")]
		[IsPrintOnly(false)]
		IE818,
		[Description("Alert lub odrzucenie e-SAD")]
		[IsPrintOnly(false)]
		IE819,
		[Description("Wyjaśnienie opóźnienia w dostawie")]
		[IsPrintOnly(false)]
		IE837,
		[Description("Wyjaśnienie braków lub nadwyżek")]
		[IsPrintOnly(false)]
		IE871,
	}
}
