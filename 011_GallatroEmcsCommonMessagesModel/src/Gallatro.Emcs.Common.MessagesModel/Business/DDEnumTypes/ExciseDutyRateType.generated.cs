namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum ExciseDutyRateType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Towary zwolnione z akcyzy ze względu na przeznaczenie")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Towary zwolnione z akcyzy ze względu na przeznaczenie")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Towary objęte zerową stawką akcyzy")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Towary objęte zerową stawką akcyzy")]
        Item2,
    }
}
