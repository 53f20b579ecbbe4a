/*
 * Lists every message kind the model recognises, as a uint-backed enum whose 83 members each carry
 * four attributes. These are a DbName string, a Description and an EnumString that repeat the same
 * text, and a MessageSystem value taken from MessageSystemType. Members fall into three regions:
 * ADMIN and EAD members are all tagged eAD, and EDD members are all tagged eDD. The two MIPS
 * members, one closing each of EAD and EDD, also OR in Notification. No member sets an explicit
 * value, so numbers run from 0 to 82 in declaration order. The attributes only attach data; code
 * that turns a member into one of its strings, or a string back into a member, has to read them
 * itself.
 */
#region using PentaHub
using PentaHub.EnumUtils.Attributes;
using PentaHub.EnumUtils.Converters.TypeConverters;
#endregion

#region using Gallatro
using Gallatro.Emcs.Common.MessagesModel.Helper.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.Enums;
#endregion
namespace Gallatro.Emcs.Common.MessagesModel.Helper
{
    /// <summary>
    /// The backing type is uint and no member is given a value, so each member's number is its
    /// position in the list: ECS_IE501 is 0, IE801 is 18, DD704 is 58 and DDMIPS is 82.
    /// default(MessageType), and so any field or column never assigned, reads as ECS_IE501.
    /// Inserting, removing or reordering a member shifts the number of every member after it. Any
    /// place that stores or exchanges these numbers rather than names or DbName strings would then
    /// decode old values to different members.
    /// </summary>
    public enum MessageType : uint
    {
        #region ADMIN
        /// <summary>
        /// The three ECS_-prefixed members use a bare IE-plus-number DbName with no CD prefix or
        /// -MSG.EMCS suffix. Most of the other members in ADMIN and EAD use that longer form. All
        /// three are still tagged eAD, like the rest of the region, and take values 0, 1 and 2.
        /// </summary>
        [DbName("IE501")]
        [Description("Komunikat ECS IE501")]
        [EnumString("Komunikat ECS IE501")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        ECS_IE501,
        [DbName("IE518")]
        [Description("Komunikat ECS IE518")]
        [EnumString("Komunikat ECS IE518")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        ECS_IE518,
        [DbName("IE551")]
        [Description("Komunikat ECS IE551")]
        [EnumString("Komunikat ECS IE551")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        ECS_IE551,
        /// <summary>
        /// From here on most DbName strings follow one shape. IE members use CD, the number, A and
        /// -MSG.EMCS, and PL members put APL in place of A. Every member repeats the same text in
        /// Description and EnumString. When a text is edited, both attributes have to change
        /// together, or the two lookups will disagree for that member.
        /// </summary>
        [DbName("CD701A-MSG.EMCS")]
        [Description("Prośba o wyszukanie dokumentów e-AD")]
        [EnumString("Prośba o wyszukanie dokumentów e-AD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE701,
        [DbName("CD702A-MSG.EMCS")]
        [Description("Odpowiedź negatywna na prośbę o wyszukanie dokumentów e-AD")]
        [EnumString("Odpowiedź negatywna na prośbę o wyszukanie dokumentów e-AD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE702,
        /// <summary>
        /// PL704 follows the PL pattern with an APL DbName and takes value 5. The EDD region has a
        /// DD704 with its own DD-style DbName and a separate validation-error description.
        /// </summary>
        [DbName("CD704APL-MSG.EMCS")]
        [Description("Informacja o błędach walidacji komunikatu przesłanego przez podmiot")]
        [EnumString("Informacja o błędach walidacji komunikatu przesłanego przez podmiot")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PL704,
        [DbName("CD705APL-MSG.EMCS")]
        [Description("Prośba o publiczne dane referencyjne")]
        [EnumString("Prośba o publiczne dane referencyjne")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PL705,
        [DbName("CD716APL-MSG.EMCS")]
        [Description("Powiadomienie o kontroli")]
        [EnumString("Powiadomienie o kontroli")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PL716,
        [DbName("CD717A-MSG.EMCS")]
        [Description("Raport z kontroli")]
        [EnumString("Raport z kontroli")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE717,
        [DbName("CD721A-MSG.EMCS")]
        [Description("Prośba o pomoc administracyjną")]
        [EnumString("Prośba o pomoc administracyjną")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE721,
        [DbName("CD722A-MSG.EMCS")]
        [Description("Wniosek MV")]
        [EnumString("Wniosek MV")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE722,
        [DbName("CD723A-MSG.EMCS")]
        [Description("Informacja o przedłużeniu terminu na odpowiedź MV")]
        [EnumString("Informacja o przedłużeniu terminu na odpowiedź MV")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE723,
        [DbName("CD724A-MSG.EMCS")]
        [Description("Komunikat przypomnienia o upłynięciu terminu na odpowiedź MV")]
        [EnumString("Komunikat przypomnienia o upłynięciu terminu na odpowiedź MV")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE724,
        [DbName("CD725A-MSG.EMCS")]
        [Description("Odpowiedź MV")]
        [EnumString("Odpowiedź MV")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE725,
        [DbName("CD733APL-MSG.EMCS")]
        [Description("Publiczne dane referencyjne")]
        [EnumString("Publiczne dane referencyjne")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PL733,
        /// <summary>
        /// PL734 and IE734 share the number 734 but differ in DbName: the first has the APL form
        /// and the second the plain A form. So the two stay distinguishable by DbName, and they
        /// take values 15 and 16.
        /// </summary>
        [DbName("CD734APL-MSG.EMCS")]
        [Description("Wartości polskich słowników")]
        [EnumString("Wartości polskich słowników")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PL734,
        [DbName("CD734A-MSG.EMCS")]
        [Description("Wartości ogólnoeuropejskie słowników")]
        [EnumString("Wartości ogólnoeuropejskie słowników")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE734,
        /// <summary>
        /// IE770 closes the ADMIN region with value 17. A member added at the end of this region
        /// would become 18 and push every EAD and EDD value up by one.
        /// </summary>
        [DbName("CD770A-MSG.EMCS")]
        [Description("Niedostępności")]
        [EnumString("Niedostępności")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE770,
        #endregion
        #region EAD
        /// <summary>
        /// The EAD region starts here with value 18. Like ADMIN, every member through PLMIPS is
        /// tagged eAD. The region split is only a source-code grouping; MessageSystem does not
        /// separate ADMIN from EAD members.
        /// </summary>
        [DbName("CD801A-MSG.EMCS")]
        [Description("e-AD")]
        [EnumString("e-AD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE801,
        /// <summary>
        /// IE802 (value 19) and PL802 (value 20) carry the same DbName, Description and EnumString.
        /// Any lookup from one of those strings back to a member finds two candidates. Which one it
        /// returns depends on that lookup's own rules, so changes to either member should be made
        /// with both in view.
        /// </summary>
        [DbName("CD802A-MSG.EMCS")]
        [Description("Przypomnienie dla przemieszczeń akcyzowych")]
        [EnumString("Przypomnienie dla przemieszczeń akcyzowych")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE802,
        /// <summary>
        /// PL802 uses the A form of the DbName rather than the APL form that most PL members use,
        /// which is what makes it identical to IE802's.
        /// </summary>
        [DbName("CD802A-MSG.EMCS")]
        [Description("Przypomnienie dla przemieszczeń akcyzowych")]
        [EnumString("Przypomnienie dla przemieszczeń akcyzowych")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PL802,
        [DbName("CD803A-MSG.EMCS")]
        [Description("Powiadomienie pierwotnego odbiorcy e-AD o zmianie miejsca przeznaczenia")]
        [EnumString("Powiadomienie pierwotnego odbiorcy e-AD o zmianie miejsca przeznaczenia")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE803,
        [DbName("CD807A-MSG.EMCS")]
        [Description("Powiadomienie o przerwaniu przemieszczenia")]
        [EnumString("Powiadomienie o przerwaniu przemieszczenia")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE807,
        /// <summary>
        /// PL809 uses the APL DbName form and sits at value 23 among the IE8xx members. The list is
        /// ordered roughly by message number, not by IE versus PL prefix.
        /// </summary>
        [DbName("CD809APL-MSG.EMCS")]
        [Description("Anulowanie powiadomienia o wysyłce wyrobów")]
        [EnumString("Anulowanie powiadomienia o wysyłce wyrobów")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PL809,
        [DbName("CD810A-MSG.EMCS")]
        [Description("Anulowanie e-AD")]
        [EnumString("Anulowanie e-AD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE810,
        [DbName("CD812APL-MSG.EMCS")]
        [Description("Powiadomienie o przeładunku wyrobów")]
        [EnumString("Powiadomienie o przeładunku wyrobów")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PL812,
        [DbName("CD813A-MSG.EMCS")]
        [Description("Zmiana miejsca przeznaczenia")]
        [EnumString("Zmiana miejsca przeznaczenia")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE813,
        [DbName("CD814APL-MSG.EMCS")]
        [Description("Powiadomienie o wysyłce wyrobów")]
        [EnumString("Powiadomienie o wysyłce wyrobów")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PL814,
        [DbName("CD815APL-MSG.EMCS")]
        [Description("Projekt e-AD")]
        [EnumString("Projekt e-AD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PL815,
        [DbName("CD816APL-MSG.EMCS")]
        [Description("Informacje do zabezpieczenia na transport e-AD")]
        [EnumString("Informacje do zabezpieczenia na transport e-AD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PL816,
        [DbName("CD817APL-MSG.EMCS")]
        [Description("Powiadomienie o przybyciu wyrobów")]
        [EnumString("Powiadomienie o przybyciu wyrobów")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PL817,
        /// <summary>
        /// IE818 (value 31) and PL818 (value 32) repeat the IE802/PL802 arrangement: identical
        /// DbName, Description and EnumString on two members. A reverse lookup by any of these
        /// strings cannot tell them apart.
        /// </summary>
        [DbName("CD818A-MSG.EMCS")]
        [Description("Raport odbioru/eksportu")]
        [EnumString("Raport odbioru/eksportu")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE818,
        /// <summary>
        /// PL818, like PL802, uses the A form of the DbName rather than APL. These two are the only
        /// PL members in the list whose DbName lacks the APL marker.
        /// </summary>
        [DbName("CD818A-MSG.EMCS")]
        [Description("Raport odbioru/eksportu")]
        [EnumString("Raport odbioru/eksportu")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PL818,
        [DbName("CD819A-MSG.EMCS")]
        [Description("Ostrzeżenie lub odrzucenie przemieszczenia")]
        [EnumString("Ostrzeżenie lub odrzucenie przemieszczenia")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE819,
        [DbName("CD820A-MSG.EMCS")]
        [Description("Historia przemieszczenia")]
        [EnumString("Historia przemieszczenia")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE820,
        [DbName("CD821A-MSG.EMCS")]
        [Description("Odpowiedź na prośbę o wyszukanie dokumentów e-AD")]
        [EnumString("Odpowiedź na prośbę o wyszukanie dokumentów e-AD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE821,
        [DbName("CD825APL-MSG.EMCS")]
        [Description("Projekt podziału przemieszczenia")]
        [EnumString("Projekt podziału przemieszczenia")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PL825,
        [DbName("CD829A-MSG.EMCS")]
        [Description("Powiadomienie o akceptacji procedury zawieszenia poboru akcyzy przy wywozie")]
        [EnumString("Powiadomienie o akceptacji procedury zawieszenia poboru akcyzy przy wywozie")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE829,
        [DbName("CD836A-MSG.EMCS")]
        [Description("Powiadomienie o unieważnieniu zgłoszenia wywozowego do MSA wysyłającego/nadawcy")]
        [EnumString("Powiadomienie o unieważnieniu zgłoszenia wywozowego do MSA wysyłającego/nadawcy")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE836,
        [DbName("CD837A-MSG.EMCS")]
        [Description("Wyjaśnienia dotyczące zwłoki w dostawie")]
        [EnumString("Wyjaśnienia dotyczące zwłoki w dostawie")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE837,
        [DbName("CD839A-MSG.EMCS")]
        [Description("Powiadomienie o odrzuceniu procedury zawieszenia poboru akcyzy przy wywozie lub przywozie")]
        [EnumString("Powiadomienie o odrzuceniu procedury zawieszenia poboru akcyzy przy wywozie lub przywozie")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE839,
        [DbName("CD840A-MSG.EMCS")]
        [Description("Raport ze zdarzenia")]
        [EnumString("Raport ze zdarzenia")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE840,
        [DbName("CD861A-MSG.EMCS")]
        [Description("Informacja o żądaniu zapłaty podatku")]
        [EnumString("Informacja o żądaniu zapłaty podatku")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE861,
        [DbName("CD867A-MSG.EMCS")]
        [Description("Odpowiedź na prośbę o pomoc administracyjną")]
        [EnumString("Odpowiedź na prośbę o pomoc administracyjną")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE867,
        [DbName("CD868A-MSG.EMCS")]
        [Description("Informacja o opóźnieniu przygotowania odpowiedzi na pomoc administracyjną")]
        [EnumString("Informacja o opóźnieniu przygotowania odpowiedzi na pomoc administracyjną")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE868,
        [DbName("CD869A-MSG.EMCS")]
        [Description("Komunikat przypomnienia dla prośby o pomoc administracyjną")]
        [EnumString("Komunikat przypomnienia dla prośby o pomoc administracyjną")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE869,
        [DbName("CD871A-MSG.EMCS")]
        [Description("Wyjaśnienie przyczyny niedoborów lub nadwyżek")]
        [EnumString("Wyjaśnienie przyczyny niedoborów lub nadwyżek")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE871,
        [DbName("CD880A-MSG.EMCS")]
        [Description("Wniosek o manualne zamknięcie")]
        [EnumString("Wniosek o manualne zamknięcie")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE880,
        [DbName("CD881A-MSG.EMCS")]
        [Description("Odpowiedź na manualne zamknięcie")]
        [EnumString("Odpowiedź na manualne zamknięcie")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE881,
        /// <summary>
        /// IE904 and IE905 (values 49 and 50) follow the standard IE pattern. IE905 shares its
        /// number with DD905 further down, but the two differ in DbName, description and
        /// MessageSystem tag. The numeric part of a member name alone does not identify a member.
        /// </summary>
        [DbName("CD904A-MSG.EMCS")]
        [Description("Zapytanie o status wysyłki")]
        [EnumString("Zapytanie o status wysyłki")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE904,
        [DbName("CD905A-MSG.EMCS")]
        [Description("Informacja o statusie przesyłki")]
        [EnumString("Informacja o statusie przesyłki")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE905,
        [DbName("CD906A-MSG.EMCS")]
        [Description("Informacja o błędach funkcjonalnych")]
        [EnumString("Informacja o błędach funkcjonalnych")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE906,
        [DbName("CD917A-MSG.EMCS")]
        [Description("Informacja o błędach syntaktycznych w dokumencie XML")]
        [EnumString("Informacja o błędach syntaktycznych w dokumencie XML")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE917,
        [DbName("CD934A-MSG.EMCS")]
        [Description("Historia e-AD")]
        [EnumString("Historia e-AD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IE934,
        /// <summary>
        /// PZ breaks the CD-number pattern: its DbName is the member name followed by -MSG.EMCS. It
        /// takes value 54, and its eDD counterpart is DDPZ near the end of the list.
        /// </summary>
        [DbName("PZ-MSG.EMCS")]
        [Description("Potwierdzenie zarejestrowania komunikatu")]
        [EnumString("Potwierdzenie zarejestrowania komunikatu")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        PZ,
        /// <summary>
        /// IEECS1 and IEEMCS1 use their own member names as DbName, with no -MSG suffix. They take
        /// values 55 and 56 and are tagged eAD only.
        /// </summary>
        [DbName("IEECS1")]
        [Description("Komunikat do ECS")]
        [EnumString("Komunikat do ECS")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IEECS1,
        /// <summary>
        /// IEEMCS1's Description and EnumString differ from IEECS1's by a single word. Code that
        /// distinguishes these two by text has to compare the whole string.
        /// </summary>
        [DbName("IEEMCS1")]
        [Description("Komunikat z ECS")]
        [EnumString("Komunikat z ECS")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD)]
        IEEMCS1,
        /// <summary>
        /// PLMIPS (value 57) is one of only two members whose MessageSystem argument ORs two
        /// MessageSystemType values, eAD with Notification. Filters written as an equality test
        /// against eAD and filters that test for the eAD bit can treat it differently. Its DbName
        /// ends in -NOTIF rather than -MSG.
        /// </summary>
        [DbName("PLMIPS-NOTIF")]
        [Description("Powiadomienie systemowe z modułu informacyjnego dla e-AD")]
        [EnumString("Powiadomienie systemowe z modułu informacyjnego dla e-AD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eAD |Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.Notification)]
        PLMIPS,
        #endregion
        #region EDD
        /// <summary>
        /// The EDD region starts here at value 58 and runs to 82. Every member is tagged eDD, and
        /// DbName strings take the shape DD, number, optional letter, then -MSG, without the .EMCS
        /// suffix used above. Several descriptions here repeat eAD ones word for word, so
        /// description text does not identify a member uniquely. Examples are DD705 and PL705,
        /// DD716 and PL716, DD717 and IE717, DD733 and PL733, DD802 and IE802, and DD817 and PL817.
        /// </summary>
        [DbName("DD704-MSG")]
        [Description("Informacja o błędach walidacji komunikatu e-DD przesłanego przez podmiot")]
        [EnumString("Informacja o błędach walidacji komunikatu e-DD przesłanego przez podmiot")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD704,
        /// <summary>
        /// DD705 (value 59) has the same Description and EnumString as PL705 but a different DbName
        /// and MessageSystem tag. Display text alone cannot recover which of the two a message is.
        /// </summary>
        [DbName("DD705-MSG")]
        [Description("Prośba o publiczne dane referencyjne")]
        [EnumString("Prośba o publiczne dane referencyjne")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD705,
        [DbName("DD716-MSG")]
        [Description("Powiadomienie o kontroli")]
        [EnumString("Powiadomienie o kontroli")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD716,
        [DbName("DD717-MSG")]
        [Description("Raport z kontroli")]
        [EnumString("Raport z kontroli")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD717,
        [DbName("DD733-MSG")]
        [Description("Publiczne dane referencyjne")]
        [EnumString("Publiczne dane referencyjne")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD733,
        /// <summary>
        /// DD801 is the base e-DD member at value 63. DD801B and DD801C right after it are separate
        /// members with their own DbName, where a letter before -MSG marks the variant, rather than
        /// flags or options on DD801.
        /// </summary>
        [DbName("DD801-MSG")]
        [Description("e-DD")]
        [EnumString("e-DD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD801,
        /// <summary>
        /// DD801B takes value 64. The B letter appears in both member name and DbName, and the same
        /// B suffix is used by DD813B, DD815B and DD818B.
        /// </summary>
        [DbName("DD801B-MSG")]
        [Description("e-DD (zbiorczy)")]
        [EnumString("e-DD (zbiorczy)")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD801B,
        /// <summary>
        /// DD801C takes value 65. The C letter likewise recurs only on DD815C, so there are two C
        /// variants in the list against four B variants.
        /// </summary>
        [DbName("DD801C-MSG")]
        [Description("e-DD (wyroby węglowe)")]
        [EnumString("e-DD (wyroby węglowe)")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD801C,
        [DbName("DD802-MSG")]
        [Description("Przypomnienie dla przemieszczeń akcyzowych")]
        [EnumString("Przypomnienie dla przemieszczeń akcyzowych")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD802,
        [DbName("DD803-MSG")]
        [Description("Powiadomienie pierwotnego odbiorcy e-DD o zmianie miejsca przeznaczenia")]
        [EnumString("Powiadomienie pierwotnego odbiorcy e-DD o zmianie miejsca przeznaczenia")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD803,
        [DbName("DD810-MSG")]
        [Description("Anulowanie e-DD")]
        [EnumString("Anulowanie e-DD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD810,
        [DbName("DD812-MSG")]
        [Description("Powiadomienie o przeładunku wyrobów e-DD")]
        [EnumString("Powiadomienie o przeładunku wyrobów e-DD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD812,
        [DbName("DD813-MSG")]
        [Description("Zmiana miejsca przeznaczenia e-DD")]
        [EnumString("Zmiana miejsca przeznaczenia e-DD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD813,
        /// <summary>
        /// DD813B (value 71) pairs with DD813 at 70. Each variant sits directly after its base
        /// member, so adding a new variant next to its base shifts every later EDD value.
        /// </summary>
        [DbName("DD813B-MSG")]
        [Description("Zmiana miejsca przeznaczenia e-DD (zbiorczy)")]
        [EnumString("Zmiana miejsca przeznaczenia e-DD (zbiorczy)")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD813B,
        [DbName("DD815-MSG")]
        [Description("Projekt e-DD")]
        [EnumString("Projekt e-DD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD815,
        /// <summary>
        /// DD815B and DD815C (values 73 and 74) follow DD815 at 72, giving the 815 number three
        /// members, each with a distinct DbName and description.
        /// </summary>
        [DbName("DD815B-MSG")]
        [Description("Projekt e-DD (zbiorczy)")]
        [EnumString("Projekt e-DD (zbiorczy)")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD815B,
        [DbName("DD815C-MSG")]
        [Description("Projekt e-DD (wyroby węglowe)")]
        [EnumString("Projekt e-DD (wyroby węglowe)")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD815C,
        [DbName("DD817-MSG")]
        [Description("Powiadomienie o przybyciu wyrobów")]
        [EnumString("Powiadomienie o przybyciu wyrobów")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD817,
        [DbName("DD818-MSG")]
        [Description("Raport odbioru/eksportu e-DD")]
        [EnumString("Raport odbioru/eksportu e-DD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD818,
        /// <summary>
        /// DD818B takes value 77 and pairs with DD818 at 76. Unlike IE818 and PL818, the two EDD
        /// report members do not share a DbName, so they stay distinguishable by that string.
        /// </summary>
        [DbName("DD818B-MSG")]
        [Description("Raport odbioru/eksportu e-DD (zbiorczy)")]
        [EnumString("Raport odbioru/eksportu e-DD (zbiorczy)")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD818B,
        [DbName("DD829-MSG")]
        [Description("Powiadomienie o zwolnieniu przemieszczenia do eksportu")]
        [EnumString("Powiadomienie o zwolnieniu przemieszczenia do eksportu")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD829,
        [DbName("DD839-MSG")]
        [Description("Powiadomienie o odrzuceniu przemieszczenia do eksportu")]
        [EnumString("Powiadomienie o odrzuceniu przemieszczenia do eksportu")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD839,
        /// <summary>
        /// DD905 (value 80) shares the number 905 with IE905 but has a different DbName,
        /// description and MessageSystem tag.
        /// </summary>
        [DbName("DD905-MSG")]
        [Description("Powiadomienie o manualnym zamknięciu przemieszczenia")]
        [EnumString("Powiadomienie o manualnym zamknięciu przemieszczenia")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DD905,
        /// <summary>
        /// DDPZ takes value 81. Its DbName is the member name plus -MSG, following the EDD shape
        /// rather than PZ's -MSG.EMCS form.
        /// </summary>
        [DbName("DDPZ-MSG")]
        [Description("Potwierdzenie zarejestrowania komunikatu e-DD")]
        [EnumString("Potwierdzenie zarejestrowania komunikatu e-DD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD)]
        DDPZ,
        /// <summary>
        /// DDMIPS is the last member, value 82, and mirrors PLMIPS: eDD ORed with Notification and
        /// a DbName ending in -NOTIF. New members appended after it leave every existing number
        /// unchanged, whereas inserting one anywhere earlier renumbers all members that follow.
        /// </summary>
        [DbName("DDMIPS-NOTIF")]
        [Description("Powiadomienie systemowe z modułu informacyjnego dla e-DD")]
        [EnumString("Powiadomienie systemowe z modułu informacyjnego dla e-DD")]
        [MessageSystem(Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.eDD | Gallatro.Emcs.Common.MessagesModel.Business.Enums.MessageSystemType.Notification)]
        DDMIPS,
        #endregion
    }
}
