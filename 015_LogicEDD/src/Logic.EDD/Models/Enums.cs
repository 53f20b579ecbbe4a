/*
 * Form-side code lists for e-DD. XmlEnum holds the message code and Description holds the list
 * label, and DeliveryDocumentModeFlag also carries EnumString text equal to its label. Member
 * names and integer values need not match the codes, so conversion has to go through XmlEnum.
 */
using Gallatro.Emcs.Common.Common.Enums;
using System.Xml.Serialization;

namespace Logic.EDD.Models
{
    /// <summary>
    /// Rodzaj podmiotu (kody jak w DDEnumTypes.DeliveryTraderTypeType).
    /// Nazwy exportSenderCode / exportReceiveClassCode pochodzą ze starszej listy kodów; odpowiadają kodom 9 i 8.
    /// </summary>
    public enum DeliveryTraderTypeType
    {
        /// <summary>
        /// The members are declared in code order starting at 1, so each integer value is the code
        /// minus one; _1 is the default 0.
        /// </summary>
        [XmlEnum("1")]
        [Description("Skład podatkowy")]
        _1,

        [XmlEnum("2")]
        [Description("Zarejestrowany odbiorca")]
        _2,

        [XmlEnum("3")]
        [Description("Podmiot pośredniczący")]
        _3,

        [XmlEnum("4")]
        [Description("Zużywający podmiot gospodarczy")]
        _4,

        [XmlEnum("5")]
        [Description("Właściciel składu podatkowego")]
        _5,

        [XmlEnum("6")]
        [Description("Zarejestrowany wysyłający")]
        _6,

        [XmlEnum("7")]
        [Description("Podmiot zużywający")]
        _7,

        /// <summary>
        /// This member sits in code order, so code 8 has integer value 7.
        /// </summary>
        [XmlEnum("8")]
        [Description("Podmiot nieobjęty systemem")]
        exportReceiveClassCode,

        /// <summary>
        /// Lists built from Enum.GetValues order members by integer value, so code 9 follows code 8
        /// here whatever the names suggest.
        /// </summary>
        [XmlEnum("9")]
        [Description("Pośredniczący podmiot węglowy")]
        exportSenderCode,

        [XmlEnum("10")]
        [Description("Podmiot niszczący")]
        _10,

        [XmlEnum("11")]
        [Description("Zużywający podmiot fizyczny")]
        _11,
    }

    /// <summary>
    /// Rodzaj dostawy (kody jak w DDEnumTypes.DeliveryDocumentModeFlag).
    /// Nazwy notDividedIntoPacks / dividedIntoPacks / deliveryTransMainly / deliveryPartially pochodzą ze starszej listy kodów; odpowiadają kodom 0, 1, 5 i 6.
    /// </summary>
    public enum DeliveryDocumentModeFlag
    {
        /// <summary>
        /// Declaration here starts at code 0, so the integer values equal the codes; for example,
        /// deliveryTransMainly is 5. EnumString and Description hold the same text, so either
        /// attribute gives the same list label.
        /// </summary>
        [XmlEnum("0")]
        [EnumString("Dostawa")]
        [Description("Dostawa")]
        notDividedIntoPacks,

        [XmlEnum("1")]
        [EnumString("Zwrot")]
        [Description("Zwrot")]
        dividedIntoPacks,

        [XmlEnum("2")]
        [EnumString("Import")]
        [Description("Import")]
        _2,

        [XmlEnum("3")]
        [EnumString("Dostawa ze zbiornika")]
        [Description("Dostawa ze zbiornika")]
        _3,

        [XmlEnum("4")]
        [EnumString("Eksport")]
        [Description("Eksport")]
        _4,

        [XmlEnum("5")]
        [EnumString("Dostawa wyrobów węglowych")]
        [Description("Dostawa wyrobów węglowych")]
        deliveryTransMainly,

        [XmlEnum("6")]
        [EnumString("Zwrot w dorejestrowaniu")]
        [Description("Zwrot w dorejestrowaniu")]
        deliveryPartially,

        [XmlEnum("7")]
        [EnumString("Dostawa na lotnisku")]
        [Description("Dostawa na lotnisku")]
        _7,
    }

    /// <summary>
    /// Sposób zakończenia dostawy (kody jak w DDEnumTypes.DeliveryClosingFlagType).
    /// </summary>
    public enum DeliveryClosingFlagType
    {
        /// <summary>
        /// Codes 1 to 4 map to integers 0 to 3, and wholeDocument is the default.
        /// </summary>
        [XmlEnum("1")]
        [Description("Zakończenie standardowe tj. przez podmiot odbierający przy użyciu reportu odbioru")]
        wholeDocument,

        [XmlEnum("2")]
        [Description("Zakończenie przez podmiot wysyłający przy użyciu raportu odbioru")]
        pack,

        [XmlEnum("3")]
        [Description("Zakończenie na podstawie deklaracji e-DD")]
        _3,

        [XmlEnum("4")]
        [Description("Zakończenie na podstawie procedury eksportowej")]
        _4,
    }

    /// <summary>
    /// Stawka akcyzy (kody jak w DDEnumTypes.ExciseDutyRateType).
    /// </summary>
    public enum ExciseDutyRateType
    {
        /// <summary>
        /// Only two codes are defined; the default value is Item1, with code 1.
        /// </summary>
        [XmlEnum("1")]
        [Description("Towary zwolnione z akcyzy ze względu na przeznaczenie")]
        Item1,

        [XmlEnum("2")]
        [Description("Towary objęte zerową stawką akcyzy")]
        Item2,
    }

    /// <summary>
    /// Ogólny wniosek z odbioru (kody jak w DDEnumTypes.GlobalConclusionOfReceipt).
    /// </summary>
    public enum GlobalConclusionOfReceipt
    {
        [XmlEnum("1")]
        [Description("Odbiór bez zastrzeżeń")]
        _1,

        [XmlEnum("2")]
        [Description("Odbiór z zastrzeżeniami")]
        _2,

        [XmlEnum("3")]
        [Description("Odmowa odbioru")]
        _3,

        [XmlEnum("4")]
        [Description("Odmowa przyjęcia części przesyłki")]
        _4,

        /// <summary>
        /// The codes jump from 4 to 21, but the integers continue: _21 is 4, _22 is 5 and _23 is 6.
        /// So (GlobalConclusionOfReceipt)4 gives _21, not _4, and a cast from 21 gives an undefined
        /// value.
        /// </summary>
        [XmlEnum("21")]
        [Description("Wyjście bez zastrzeżeń")]
        _21,

        [XmlEnum("22")]
        [Description("Wyjście z zastrzeżeniami")]
        _22,

        [XmlEnum("23")]
        [Description("Odmowa wyjścia")]
        _23,
    }

    /// <summary>
    /// Wskaźnik niedoboru lub nadwyżki (kody jak w DDEnumTypes.IndicatorOfShortageOrExcess).
    /// </summary>
    public enum IndicatorOfShortageOrExcess
    {
        /// <summary>
        /// Unlike the Logic.Models enum of the same name, this one has XmlEnum and its own labels.
        /// Inside this namespace the simple name resolves to this enum.
        /// </summary>
        [XmlEnum("E")]
        [EnumString("E")]
        [Description("Nadwyżka")]
        E,

        [XmlEnum("S")]
        [EnumString("S")]
        [Description("Niedobór")]
        S,
    }
}
