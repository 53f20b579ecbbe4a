using System;
using System.Xml.Serialization;
using PentaHub.EnumUtils.Attributes;


namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum StatusType {
        
        /// <remarks/>
        [DescriptionAttribute("Zaakceptowany")]
        [EnumStringAttribute("Zaakceptowany")]
        [XmlEnum("X01")]
        Accepted,
        
        /// <remarks/>
        [EnumStringAttribute("Anulowany")]
        [DescriptionAttribute("Anulowany")]
        [XmlEnum("X02")]
        Cancelled,
        
        /// <remarks/>
        [DescriptionAttribute("Dostarczony")]
        [EnumStringAttribute("Dostarczony")]
        [XmlEnum("X03")]
        Delivered,
        
        /// <remarks/>
        [EnumStringAttribute("Przekierowany")]
        [DescriptionAttribute("Przekierowany")]
        [XmlEnum("X04")]
        Diverted,
        
        /// <remarks/>
        [DescriptionAttribute("Odrzucony")]
        [EnumStringAttribute("Odrzucony")]
        [XmlEnum("X05")]
        Rejected,
        
        /// <remarks/>
        [EnumStringAttribute("Podzielony")]
        [DescriptionAttribute("Podzielony")]
        [XmlEnum("X06")]
        Replaced,
        
        /// <remarks/>
        [EnumStringAttribute("Zamknięty manualnie")]
        [DescriptionAttribute("Zamknięty manualnie")]
        [XmlEnum("X07")]
        ManuallyClosed,
        
        /// <remarks/>
        [DescriptionAttribute("Odmowa")]
        [EnumStringAttribute("Odmowa")]
        [XmlEnum("X08")]
        Refused,
        
        /// <remarks/>
        [EnumStringAttribute("Żaden")]
        [DescriptionAttribute("Żaden")]
        [XmlEnum("X09")]
        None,
        
        /// <remarks/>
        [EnumStringAttribute("Częściowa odmowa")]
        [DescriptionAttribute("Częściowa odmowa")]
        [XmlEnum("X10")]
        PartiallyRefused,
        
        /// <remarks/>
        [DescriptionAttribute("Eksportowanie")]
        [EnumStringAttribute("Eksportowanie")]
        [XmlEnum("X11")]
        Exporting,
        
        /// <remarks/>
        [DescriptionAttribute("Zaakceptowany do eksportu")]
        [EnumStringAttribute("Zaakceptowany do eksportu")]
        [XmlEnum("X12")]
        AcceptedForExport,

        /// <remarks/>
        [EnumStringAttribute("Przerwany")]
        [DescriptionAttribute("Przerwany")]
        [XmlEnum("X13")]
        Stopped,
    }
}
