namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum Flag {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Nie")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Nie")]
        NO_OR_FALSE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Tak")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Tak")]
        YES_OR_TRUE,
    }
}
