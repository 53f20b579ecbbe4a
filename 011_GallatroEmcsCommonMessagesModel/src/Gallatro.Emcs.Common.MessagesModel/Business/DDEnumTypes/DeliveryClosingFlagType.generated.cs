namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum DeliveryClosingFlagType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zakończenie standardowe tj. przez podmiot odbierający przy użyciu reportu odbioru")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zakończenie przez podmiot wysyłający przy użyciu raportu odbioru")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zakończenie na podstawie deklaracji e-DD")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zakończenie na podstawie procedury eksportowej")]
        Item4,
    }
}
