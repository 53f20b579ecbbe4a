namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum GlobalConclusionOfReceipt {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Odbiór bez zastrzeżeń")]
        RECEIPT_ACCEPTED_AND_SATISFACTORY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Odbiór z zastrzeżeniami")]
        RECEIPT_ACCEPTED_ALTHOUGH_UNSATISFACTORY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Odmowa odbioru")]
        RECEIPT_REFUSED,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Odmowa przyjęcia części przesyłki")]
        RECEIPT_PARTIALLY_REFUSED,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wyjście bez zastrzeżeń")]
        EXIT_ACCEPTED_AND_SATISFACTORY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wyjście z zastrzeżeniami")]
        EXIT_ACCEPTED_ALTHOUGH_UNSATISFACTORY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Odmowa wyjścia")]
        EXIT_REFUSED,
    }
}
