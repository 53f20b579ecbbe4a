namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum DeliveryDocumentModeFlag {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Dostawa")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Dostawa")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Zwrot")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zwrot")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Import")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Import")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Dostawa ze zbiornika")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Dostawa ze zbiornika")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Eksport")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Eksport")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Dostawa wyrobów węglowych")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Dostawa wyrobów węglowych")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Zwrot w dorejestrowaniu")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zwrot w dorejestrowaniu")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Dostawa na lotnisku")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Dostawa na lotnisku")]
        Item7,
    }
}
