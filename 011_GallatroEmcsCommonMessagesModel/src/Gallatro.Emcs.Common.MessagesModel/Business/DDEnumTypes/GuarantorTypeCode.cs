using System;
using System.Xml.Serialization;
using PentaHub.EnumUtils.Attributes;


namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum GuarantorTypeCode {
        [DescriptionAttribute("Wysyłający")]
        [EnumStringAttribute("Consignor")]
        [XmlEnum("1")]
        Item1,
        
        /// <remarks/>
        [DescriptionAttribute("Wspólna gwarancja wysyłającego i przewoźnika")] 
        [EnumStringAttribute("Joint guarantee of the consignor and of the transporter")]
        [XmlEnum("12")]
        Item12,
        
        /// <remarks/>
        [DescriptionAttribute("Wspólna gwarancja wysyłającego, przewoźnika i właściciela wyrobów akcyzowych")] 
        [EnumStringAttribute("Joint guarantee of the consignor, of the transporter and of the owner of the Excise products")]
        [XmlEnum("123")]
        Item123,
        
        /// <remarks/>
        [EnumStringAttribute("Joint guarantee of the consignor, of the transporter, of the owner of the Excise products and of the consignee")]
        [DescriptionAttribute("Wspólna gwarancja wysyłającego, przewoźnika, właściciela wyrobów akcyzowych i odbierającego")]
        [XmlEnum("1234")]
        Item1234,
        
        /// <remarks/>
        [DescriptionAttribute("Wspólna gwarancja wysyłającego, przewoźnika i odbierającego")]
        [EnumStringAttribute("Joint guarantee of the consignor, of the transporter and of the consignee")]
        [XmlEnum("124")]
        Item124,
        
        /// <remarks/>
        [DescriptionAttribute("Wspólna gwarancja wysyłającego i właściciela wyrobów akcyzowych")] 
        [EnumStringAttribute("Joint guarantee of the consignor and of the owner of the Excise products")]
        [XmlEnum("13")]
        Item13,
        
        /// <remarks/>
        [EnumStringAttribute("Joint guarantee of the consignor, of the owner of the Excise products and of the consignee")]
        [DescriptionAttribute("Wspólna gwarancja wysyłającego, właściciela wyrobów akcyzowych i odbierającego")]
        [XmlEnum("134")]
        Item134,
        
        /// <remarks/>
        [DescriptionAttribute("Wspólna gwarancja wysyłającego i odbierającego")]
        [EnumStringAttribute("Joint guarantee of the consignor and of the consignee")]
        [XmlEnum("14")]
        Item14,
        
        /// <remarks/>
        [DescriptionAttribute("Przewoźnik")]
        [EnumStringAttribute("Transporter")]
        [XmlEnum("2")]
        Item2,
        
        /// <remarks/>
        [DescriptionAttribute("Wspólna gwarancja przewoźnika i właściciela wyrobów akcyzowych")] 
        [EnumStringAttribute("Joint guarantee of the transporter and of the owner of the Excise products")]
        [XmlEnum("23")]
        Item23,
        
        /// <remarks/>
        [EnumStringAttribute("Joint guarantee of the transporter, of the owner of the Excise products and of the consignee")]
        [DescriptionAttribute("Wspólna gwarancja przewoźnika, właściciela wyrobów akcyzowych i odbierającego")]
        [XmlEnum("234")]
        Item234,
        
        /// <remarks/>
        [EnumStringAttribute("Joint guarantee of the transporter and of the consignee")]
        [DescriptionAttribute("Wspólna gwarancja przewoźnika i odbierającego")]
        [XmlEnum("24")]
        Item24,
        
        /// <remarks/>
        [DescriptionAttribute("Właściciel wyrobów akcyzowych")] 
        [EnumStringAttribute("Owner of the Excise products")]
        [XmlEnum("3")]
        Item3,
        
        /// <remarks/>
        [DescriptionAttribute("Wspólna gwarancja właściciela wyrobów akcyzowych i odbierającego")]
        [EnumStringAttribute("Joint guarantee of the owner of the Excise products and of the consignee")]
        [XmlEnum("34")]
        Item34,
        
        /// <remarks/>
        [DescriptionAttribute("Odbierający")]
        [EnumStringAttribute("Consignee")]
        [XmlEnum("4")]
        Item4,
        
        /// <remarks/>
        [DescriptionAttribute("Gwarancja nie jest udzielana zgodnie z artykułem 17.2 i 17.5(b) z dyrektywy 2020/262")]
        [EnumStringAttribute("No guarantee is provided according to Article 17.2 and 17.5(b) of Directive 2020/262")]
        [XmlEnum("5")]
        Item5,
    }

}
