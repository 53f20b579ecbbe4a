/*
 * Lists the message types the e-AD generator knows, each tagged with a Polish display description.
 * Some members also carry IsPrintOnly(true), and PLMIPS also carries IsReadOnly. NoMessage is 0
 * and the rest count up in declaration order, so PL019 is 1 and PL705 is 3. Inserting or
 * reordering members therefore changes the numbers of all later ones.
 */
using Common.Enums.Attributes;
using Gallatro.Emcs.Common.Common.Enums;

namespace Common.EAD.Enums
{
	/// <summary>
	/// Typy komunikatów obsługiwanych przez generator e-AD. Komunikaty IE nazwane są z przedrostkiem PL (PL810 = IE810).
	/// </summary>
	public enum DocumentType
	{
		/// <summary>
		/// Because NoMessage is 0, an uninitialised DocumentType reads as NoMessage.
		/// </summary>
		[Description("Wybierz komunikat")]
		[IsPrintOnly(true)]
		NoMessage = 0,
		[Description("Komunikat PL019")]
		[IsPrintOnly(true)]
		PL019,
		[Description("Informacja o błędach walidacji komunikatu przesłanego przez podmiot")]
		[IsPrintOnly(true)]
		PL704,
		/// <summary>
		/// Unlike the e-SAD list, members without the print-only flag leave the attribute out
		/// instead of setting it to false.
		/// </summary>
		[Description("Żądanie przesłania danych referencyjnych")]
		PL705,
		[Description("Powiadomienie o kontroli")]
		[IsPrintOnly(true)]
		PL716,
		[Description("Dane referencyjne (słowniki)")]
		[IsPrintOnly(true)]
		PL733,
		[Description("Dokument e-AD")]
		[IsPrintOnly(true)]
		PL801,
		[Description("Przypomnienie o upływie terminu")]
		[IsPrintOnly(true)]
		PL802,
		[Description("Powiadomienie o zmianie miejsca przeznaczenia lub podziale")]
		[IsPrintOnly(true)]
		PL803,
		[Description("Powiadomienie o przerwaniu przemieszczenia")]
		[IsPrintOnly(true)]
		PL807,
		[Description("Anulowanie projektu dokumentu dostawy")]
		PL809,
		[Description("Anulowanie e-AD")]
		PL810,
		[Description("Przeładunek wyrobów akcyzowych")]
		PL812,
		[Description("Zmiana miejsca przeznaczenia")]
		PL813,
		[Description("Projekt dokumentu dostawy")]
		PL814,
		[Description("Projekt e-AD")]
		PL815,
		[Description("Powiadomienie o dostawie")]
		PL817,
		[Description("Raport odbioru")]
		PL818,
		[Description("Alert lub odrzucenie e-AD")]
		PL819,
		[Description("Podział przemieszczenia")]
		PL825,
		[Description("Powiadomienie o przyjęciu wywozu")]
		[IsPrintOnly(true)]
		PL829,
		[Description("Wyjaśnienie przyczyn opóźnienia")]
		PL837,
		[Description("Odrzucenie przez urząd celny")]
		[IsPrintOnly(true)]
		PL839,
		[Description("Wyjaśnienie przyczyn niedoborów lub nadwyżek")]
		PL871,
		[Description("Informacja o statusie przemieszczenia")]
		[IsPrintOnly(true)]
		PL905,
		/// <summary>
		/// PLMIPS is the only member that carries IsReadOnly.
		/// </summary>
		[Description("Powiadomienie o statusie przemieszczenia (MIPS)")]
		[IsPrintOnly(true)]
		[IsReadOnly(true)]
		PLMIPS,
	}
}
