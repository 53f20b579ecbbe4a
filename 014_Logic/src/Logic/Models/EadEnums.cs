/*
 * Enumerations for e-AD message fields. Each member pairs the code that XmlSerializer reads and
 * writes through XmlEnum with a display text from the Gallatro Description attribute. Members have
 * no explicit numbers, so they count from zero, and an integer value is never the message code;
 * convert through the member or its XmlEnum text.
 */
using System.Xml.Serialization;
using Gallatro.Emcs.Common.Common.Enums;

namespace Logic.Models
{
    // Wyliczenia pól komunikatów e-AD (nazwy wartości jak w generatorze e-AD). Kody (XmlEnum) są kodami EMCS.

    public enum GlobalConclusionOfReceipt
    {
        /// <summary>
        /// Codes 1 to 4 cover receipt and 21 to 23 cover exit. The underlying values run from 0 to
        /// 6 in declaration order, so EXIT_REFUSED is 6 while its code is "23".
        /// </summary>
        [XmlEnum("1")] [Description("Odbiór bez zastrzeżeń")] RECEIPT_ACCEPTED_AND_SATISFACTORY,
        [XmlEnum("2")] [Description("Odbiór z zastrzeżeniami")] RECEIPT_ACCEPTED_ALTHOUGH_UNSATISFACTORY,
        [XmlEnum("3")] [Description("Odmowa odbioru")] RECEIPT_REFUSED,
        [XmlEnum("4")] [Description("Odmowa przyjęcia części przesyłki")] RECEIPT_PARTIALLY_REFUSED,
        [XmlEnum("21")] [Description("Wyjście bez zastrzeżeń")] EXIT_ACCEPTED_AND_SATISFACTORY,
        [XmlEnum("22")] [Description("Wyjście z wykrytymi drobnymi rozbieżnościami")] EXIT_ACCEPTED_ALTHOUGH_UNSATISFACTORY,
        [XmlEnum("23")] [Description("Odmowa wyjścia")] EXIT_REFUSED,
    }

    /// <summary>
    /// Item1 and Item2 have underlying values 0 and 1 but codes "1" and "2"; only the Description
    /// tells them apart by meaning.
    /// </summary>
    public enum MessageRoleCode
    {
        [XmlEnum("1")] [Description("Wyjaśnienie zwłoki w wysyłce raportu odbioru")] Item1,
        [XmlEnum("2")] [Description("Wyjaśnienie zwłoki w podaniu danych Odbiorcy")] Item2,
    }

    /// <summary>
    /// Code1 to Code3 are 0, 1 and 2. O is assigned Code3, so O == OriginTypeCode.Code3 is true and
    /// both carry code "3".
    /// </summary>
    public enum OriginTypeCode
    {
        [XmlEnum("1")] [Description("Skład podatkowy")] Code1,
        [XmlEnum("2")] [Description("Przywóz")] Code2,
        [XmlEnum("3")] [Description("Zapłacona akcyza")] Code3,
        // e-SAD (older) name of the same code 3: the e-SAD generator follows it.
        [XmlEnum("3")] [Description("Zapłacona akcyza")] O = Code3,
    }

    /// <summary>
    /// HomeConsumption is underlying 6 with code "7", and C, E and F follow as 8, 9 and 10 with
    /// codes "9", "10" and "11".
    /// </summary>
    public enum DestinationTypeCode
    {
        [XmlEnum("1")] [Description("Skład podatkowy")] TradingWarehouseAuthorisedWarehousekeeper,
        [XmlEnum("2")] [Description("Zarejestrowany odbiorca")] RegisteredConsignee,
        [XmlEnum("3")] [Description("Tymczasowo zarejestrowany odbiorca")] TemporaryRegisteredConsignee,
        [XmlEnum("4")] [Description("Dostawa bezpośrednia")] DirectDelivery,
        [XmlEnum("5")] [Description("Organizacje zwolnione")] ExemptedOrganisations,
        [XmlEnum("6")] [Description("Eksport")] Export,
        [XmlEnum("7")] [Description("Wyprowadzenie do konsumpcji")] HomeConsumption,
        [XmlEnum("8")] [Description("Miejsce przeznaczenia nieznane")] UnknownDestination,
        // e-SAD (older) names of the e-SAD codes 9, 10, 11 (rules R258/R259): the e-SAD generator follows them.
        [XmlEnum("9")] [Description("Certyfikowany odbiorca")] C,
        /// <summary>
        /// Unlike OriginTypeCode.O, the members C, E and F are distinct values, not aliases.
        /// </summary>
        [XmlEnum("10")] [Description("Tymczasowo certyfikowany odbiorca")] E,
        [XmlEnum("11")] [Description("Zwrot do miejsca wysyłki")] F,
    }

    /// <summary>
    /// Codes 5, 8 and 9 are absent, so values drift away from the codes: Export is 4 with code "6"
    /// and F is 7 with code "11". The member names match DestinationTypeCode but the numbers do
    /// not; casting Export (4) by integer gives DestinationTypeCode.ExemptedOrganisations.
    /// </summary>
    public enum ChangedDestinationTypeCode
    {
        [XmlEnum("1")] [Description("Skład podatkowy")] TradingWarehouseAuthorisedWarehousekeeper,
        [XmlEnum("2")] [Description("Zarejestrowany odbiorca")] RegisteredConsignee,
        [XmlEnum("3")] [Description("Tymczasowo zarejestrowany odbiorca")] TemporaryRegisteredConsignee,
        [XmlEnum("4")] [Description("Dostawa bezpośrednia")] DirectDelivery,
        [XmlEnum("6")] [Description("Eksport")] Export,
        [XmlEnum("7")] [Description("Wyprowadzenie do konsumpcji")] HomeConsumption,
        // e-SAD (older) names of the e-SAD codes 10, 11 (rule R259): the e-SAD generator follows them.
        [XmlEnum("10")] [Description("Tymczasowo certyfikowany odbiorca")] E,
        [XmlEnum("11")] [Description("Zwrot do miejsca wysyłki")] F,
    }

    /// <summary>
    /// Codes 7, 9, 10 and 11 are left out, so UnknownDestination is underlying 6 with code "8".
    /// </summary>
    public enum SplittingDestinationTypeCode
    {
        [XmlEnum("1")] [Description("Skład podatkowy")] TradingWarehouseAuthorisedWarehousekeeper,
        [XmlEnum("2")] [Description("Zarejestrowany odbiorca")] RegisteredConsignee,
        [XmlEnum("3")] [Description("Tymczasowo zarejestrowany odbiorca")] TemporaryRegisteredConsignee,
        [XmlEnum("4")] [Description("Dostawa bezpośrednia")] DirectDelivery,
        [XmlEnum("5")] [Description("Organizacje zwolnione")] ExemptedOrganisations,
        [XmlEnum("6")] [Description("Eksport")] Export,
        [XmlEnum("8")] [Description("Miejsce przeznaczenia nieznane")] UnknownDestination,
    }

    /// <summary>
    /// Item1 to Item4 are 0 to 3 and Corection is 4 with code "5". Bubbly is assigned Corection, so
    /// it is the same value.
    /// </summary>
    public enum CategoryOfWineProduct
    {
        [XmlEnum("1")] [Description("Wino bez ChNP/ChOG")] Item1,
        [XmlEnum("2")] [Description("Wino odmianowe bez ChNP/ChOG")] Item2,
        [XmlEnum("3")] [Description("Wino z ChNP lub ChOG")] Item3,
        [XmlEnum("4")] [Description("Wino przywożone")] Item4,
        [XmlEnum("5")] [Description("Inne")] Corection,
        // e-SAD (older) name of the same code 5: the e-SAD generator follows it.
        [XmlEnum("5")] [Description("Inne")] Bubbly = Corection,
    }

    public enum SubmissionType
    {
        [XmlEnum("1")] [Description("Zgłoszenie standardowe")] InitialSimplifiedDelivery,
        [XmlEnum("2")] [Description("Zgłoszenie wywozu z odprawą lokalną")] ExportWithLocalClearance,
        [XmlEnum("3")] [Description("Zapłacona akcyza")] FromElectronicPlatform,
    }

    /// <summary>
    /// Item1 (0, code "1") marks the consignor and Item2 (1, code "2") marks the consignee.
    /// </summary>
    public enum SubmitterType
    {
        [XmlEnum("1")] [Description("Wysyłający")] Item1,
        [XmlEnum("2")] [Description("Odbiorca")] Item2,
    }

    /// <summary>
    /// Starts with the same two codes as SubmitterType, but it is a separate enum, so values move
    /// between the two only by explicit cast.
    /// </summary>
    public enum TransportArrangement
    {
        [XmlEnum("1")] [Description("Wysyłający")] Item1,
        [XmlEnum("2")] [Description("Odbiorca")] Item2,
        [XmlEnum("3")] [Description("Właściciel wyrobów")] Item3,
        [XmlEnum("4")] [Description("Inny")] Item4,
    }
}
