using System;
using System.Xml.Serialization;
using PentaHub.EnumUtils.Attributes;


namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum ReasonForControl {
        [XmlEnum("0")]
        [EnumStringAttribute("Inne")]
        [DescriptionAttribute("Inne")]
        Other_reason,
        [EnumStringAttribute("Kontrola losowa")]
        [DescriptionAttribute("Kontrola losowa")]
        [XmlEnum("1")]
        Control_started_at_random,
        [DescriptionAttribute("Zgłoszone zdarzenie")]
        [EnumStringAttribute("Zgłoszone zdarzenie")]
        [XmlEnum("2")]
        Event_signalled,
        [EnumStringAttribute("Otrzymana prośba w ramach współpracy administracyjnej")]
        [DescriptionAttribute("Otrzymana prośba w ramach współpracy administracyjnej")]
        [XmlEnum("3")]
        Request_for_assistance_received,
        [DescriptionAttribute("Prośba z innego urzędu")]
        [EnumStringAttribute("Prośba z innego urzędu")]
        [XmlEnum("4")]
        Request_from_another_office,
        [DescriptionAttribute("Otrzymane ostrzeżenie")]
        [EnumStringAttribute("Otrzymane ostrzeżenie")]
        [XmlEnum("5")]
        Alert_received,
    }
}
