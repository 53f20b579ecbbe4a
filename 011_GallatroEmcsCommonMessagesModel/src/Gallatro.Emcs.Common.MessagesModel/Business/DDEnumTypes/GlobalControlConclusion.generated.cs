namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum GlobalControlConclusion {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Brak nieprawidłowości")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Brak nieprawidłowości")]
        Satisfactory,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Stwierdzono drobne rozbieżności")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Stwierdzono drobne rozbieżności")]
        Minor_discrepancies_found,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Zalecane przerwanie przemieszczenia")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zalecane przerwanie przemieszczenia")]
        Interruption_recommended,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Zamiar wniesienia roszczenia na podstawie art. 9 dyrektywy 2020/262")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zamiar wniesienia roszczenia na podstawie art. 9 dyrektywy 2020/262")]
        Intention_to_make_claim_under_Article_9_of_Council_Directive_2020_262,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Wykryto dopuszczalny ubytek w związku z art. 6 dyrektywy 2020/262")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wykryto dopuszczalny ubytek w związku z art. 6 dyrektywy 2020/262")]
        Allowable_loss_detected_in_relation_to_Article_6_of_Council_Directive_2020_262,
    }
}
