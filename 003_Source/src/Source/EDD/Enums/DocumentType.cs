/*
 * Lists the e-DD message types, with a Polish display text on each member and boolean marker
 * attributes that classify them. IsPrintOnly splits the list into two blocks: Brak through DDPZ
 * carry true, and DD705 through DD818B carry false. Beyond that, DD801B alone carries
 * IsCollective(true), and DDMIPS alone carries IsReadOnly(true).
 */
using Common.EDD.Enums.Attributes;
using Common.Enums.Attributes;
using Gallatro.Emcs.Common.Common.Enums;

namespace Common.EDD.Enums
{
	/// <summary>
	/// Only Brak (0) and DD704 (1) have explicit values, and every later member counts up from
	/// there. For example, DD716 is 2 and DD733 is 3. Inserting or reordering members therefore
	/// changes the integer of every member after that point, and any stored integer value would
	/// then name a different type.
	/// </summary>
	public enum DocumentType
	{
		/// <summary>
		/// Brak is the zero value, so it is also what an uninitialised DocumentType field or
		/// variable holds.
		/// </summary>
		[Description("Edycja komunikatu")]
		[IsPrintOnly(true)]
		Brak = 0,
		[Description("Informacja o błędach walidacji komunikatu e-DD przesłanego przez podmiot")]
		[IsPrintOnly(true)]
		DD704 = 1,
		[Description("Powiadomienie o kontroli e-DD")]
		[IsPrintOnly(true)]
		DD716,
		[Description("Powiadomienie o kontroli e-DD")]
		[IsPrintOnly(true)]
		DD733,
		[Description("Dokument e-DD")]
		[IsPrintOnly(true)]
		DD801,
		/// <summary>
		/// DD801B is the only member marked IsCollective. Every other member has no IsCollective
		/// attribute at all, rather than one set to false.
		/// </summary>
		[Description("Dokument e-DD (zbiorczy)")]
		[IsPrintOnly(true)]
		[IsCollective(true)]
		DD801B,
		[Description("Dokument e-DD (wyroby węglowe)")]
		[IsPrintOnly(true)]
		DD801C,
		[Description("Przypomnienie dla przemieszczeń akcyzowych e-DD")]
		[IsPrintOnly(true)]
		DD802,
		[Description("Powiadomienie pierwotnego odbiorcy e-DD o zmianie miejsca przeznaczenia")]
		[IsPrintOnly(true)]
		DD803,
		[Description("Powiadomienie o akceptacji procedury zawieszenia poboru akcyzy")]
		[IsPrintOnly(true)]
		DD829,
		[Description("Powiadomienie o odrzuceniu procedury zawieszenia poboru akcyzy")]
		[IsPrintOnly(true)]
		DD839,
		[Description("Powiadomienie o manualnym zamknięciu przemieszczenia e-DD")]
		[IsPrintOnly(true)]
		DD905,
		/// <summary>
		/// DDMIPS is the only member that carries IsReadOnly alongside IsPrintOnly.
		/// </summary>
		[Description("Powiadomienie systemowe z modułu informacyjnego dla e-DD")]
		[IsPrintOnly(true)]
		[IsReadOnly(true)]
		DDMIPS,
		[Description("Potwierdzenie zarejestrowania w Dokumencie Dostawy")]
		[IsPrintOnly(true)]
		DDPZ,
		/// <summary>
		/// From here to the end of the enum every member is marked IsPrintOnly(false). All members
		/// above this one are marked true.
		/// </summary>
		[Description("Prośba o wartości słowników")]
		[IsPrintOnly(false)]
		DD705,
		[Description("Anulowanie e-DD")]
		[IsPrintOnly(false)]
		DD810,
		[Description("Powiadomienie o przeładunku wyrobów e-DD")]
		[IsPrintOnly(false)]
		DD812,
		[Description("Zmiana miejsca przeznaczenia e-DD")]
		[IsPrintOnly(false)]
		DD813,
		[Description("Zmiana miejsca przeznaczenia e-DD (zbiorczy)")]
		[IsPrintOnly(false)]
		DD813B,
		[Description("Projekt e-DD")]
		[IsPrintOnly(false)]
		DD815,
		[Description("Projekt e-DD (zbiorczy)")]
		[IsPrintOnly(false)]
		DD815B,
		[Description("Projekt e-DD (wyroby węglowe)")]
		[IsPrintOnly(false)]
		DD815C,
		[Description("Powiadomienie o przybyciu wyrobów e-DD")]
		[IsPrintOnly(false)]
		DD817,
		[Description("Raport odbioru/eksportu e-DD")]
		[IsPrintOnly(false)]
		DD818,
		[Description("Raport odbioru/eksportu e-DD (zbiorczy)")]
		[IsPrintOnly(false)]
		DD818B,
	}
}
