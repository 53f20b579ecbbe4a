namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum DeliveryTraderTypeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Skład podatkowy")]
        TaxWarehouse,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zarejestrowany odbiorca")]
        RegisteredConsignee,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Podmiot pośredniczący")]
        IntercessoryTrader,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zużywający podmiot gospodarczy")]
        ConsumingBusinessEntity,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Właściciel składu podatkowego")]
        AuthorisedWarehouseKeeper,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zarejestrowany wysyłający")]
        RegisteredConsignor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Podmiot zużywający")]
        ConsumingTrader,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Podmiot nieobjęty systemem")]
        NotCoveredBySystemTrader,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Pośredniczący podmiot węglowy")]
        IntercessoryCarbonicTrader,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Podmiot niszczący")]
        DestructorTrader,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zużywający podmiot fizyczny")]
        ConsumingPhysicalEntity,
    }
}
