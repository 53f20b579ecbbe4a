/*
 * Maps form values to message codes. On each member, XmlEnum gives the code written to XML,
 * Description gives the label for selection lists, and EnumString gives the text that
 * EnumHelper.GetAttributeText returns when asked for that attribute. The order of the members sets
 * their underlying integers, which can differ from their codes.
 */
using Gallatro.Emcs.Common.Common.Enums;
using System.Xml.Serialization;

namespace Logic.Models
{
    /// <summary>
    /// Flaga (tak/nie).
    /// </summary>
    public enum Flag
    {
        /// <summary>
        /// NO_OR_FALSE is also the enum default (0), so an unset Flag is serialized as code 0.
        /// </summary>
        [XmlEnum("0")]
        [EnumString("0")]
        [Description("Nie")]
        NO_OR_FALSE,

        [XmlEnum("1")]
        [EnumString("1")]
        [Description("Tak")]
        YES_OR_TRUE,
    }

    /// <summary>
    /// Rodzaj gwaranta.
    /// </summary>
    public enum GuarantorTypeCode
    {
        /// <summary>
        /// Going by the descriptions, each multi-digit code lists the guarantors by their
        /// single-party digits: 1 sender, 2 carrier, 3 owner of the goods, 4 receiver. For example,
        /// 124 is sender, carrier and receiver.
        /// </summary>
        [XmlEnum("1")]
        [Description("Wysyłający")]
        Item1,

        [XmlEnum("12")]
        [Description("Wspólna gwarancja wysyłającego i przewoźnika")]
        Item12,

        [XmlEnum("123")]
        [Description("Wspólna gwarancja wysyłającego, przewoźnika i właściciela wyrobów akcyzowych")]
        Item123,

        [XmlEnum("1234")]
        [Description("Wspólna gwarancja wysyłającego, przewoźnika, właściciela wyrobów akcyzowych i odbierającego")]
        Item1234,

        [XmlEnum("124")]
        [Description("Wspólna gwarancja wysyłającego, przewoźnika i odbierającego")]
        Item124,

        [XmlEnum("13")]
        [Description("Wspólna gwarancja wysyłającego i właściciela wyrobów akcyzowych")]
        Item13,

        [XmlEnum("134")]
        [Description("Wspólna gwarancja wysyłającego, właściciela wyrobów akcyzowych i odbierającego")]
        Item134,

        [XmlEnum("14")]
        [Description("Wspólna gwarancja wysyłającego i odbierającego")]
        Item14,

        /// <summary>
        /// The members are sorted by their codes as text, so the integer values do not match the
        /// codes. Item1 is the default 0 and Item2 is 8, so conversion has to go by the XmlEnum
        /// code, not by a cast.
        /// </summary>
        [XmlEnum("2")]
        [Description("Przewoźnik")]
        Item2,

        [XmlEnum("23")]
        [Description("Wspólna gwarancja przewoźnika i właściciela wyrobów akcyzowych")]
        Item23,

        [XmlEnum("234")]
        [Description("Wspólna gwarancja przewoźnika, właściciela wyrobów akcyzowych i odbierającego")]
        Item234,

        [XmlEnum("24")]
        [Description("Wspólna gwarancja przewoźnika i odbierającego")]
        Item24,

        [XmlEnum("3")]
        [Description("Właściciel wyrobów akcyzowych")]
        Item3,

        [XmlEnum("34")]
        [Description("Wspólna gwarancja właściciela wyrobów akcyzowych i odbierającego")]
        Item34,

        [XmlEnum("4")]
        [Description("Odbierający")]
        Item4,

        [XmlEnum("5")]
        [Description("Gwarancja nie jest udzielana zgodnie z artykułem 17.2 i 17.5(b) z dyrektywy 2020/262")]
        Item5,
    }

    /// <summary>
    /// Rodzaj paliwa.
    /// </summary>
    public enum FuelTypeType
    {
        /// <summary>
        /// This enum has no EnumString, so GetAttributeText&lt;EnumStringAttribute&gt; falls back
        /// to the member name and yields "Item1", not "1".
        /// </summary>
        [XmlEnum("1")]
        [Description("Skroplone")]
        Item1,

        [XmlEnum("2")]
        [Description("Gazowe")]
        Item2,

        [XmlEnum("3")]
        [Description("Silnikowe")]
        Item3,

        [XmlEnum("4")]
        [Description("Ciekłe")]
        Item4,
    }

    /// <summary>
    /// Wskaźnik niedoboru lub nadwyżki.
    /// </summary>
    public enum IndicatorOfShortageOrExcess
    {
        /// <summary>
        /// There is no XmlEnum here, so GetXmlCode falls back to the member name, which is already
        /// E or S and matches the EnumString value.
        /// </summary>
        [EnumString("E")]
        [Description("Nadmiar")]
        E,

        [EnumString("S")]
        [Description("Niedobór")]
        S,
    }
}
