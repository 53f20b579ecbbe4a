using System;
using System.Xml.Serialization;
using PentaHub.EnumUtils.Attributes;


namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum IndicatorOfShortageOrExcess {
        
        /// <remarks/>
        [DescriptionAttribute("Nadwyżka")] 
        [EnumStringAttribute("Nadwyżka")]
        [XmlEnum("E")]
        E,
        
        /// <remarks/>
        [DescriptionAttribute("Niedobór")] 
        [EnumStringAttribute("Niedobór")]
        [XmlEnum("S")]
        S,
    }
}
