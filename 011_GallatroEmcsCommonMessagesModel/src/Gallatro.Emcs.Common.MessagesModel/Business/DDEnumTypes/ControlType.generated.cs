namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum ControlType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Kontrola fizyczna")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Kontrola fizyczna")]
        Physical_Control,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Kontrola dokumentarna")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Kontrola dokumentarna")]
        Documentary_Control,
    }
}
