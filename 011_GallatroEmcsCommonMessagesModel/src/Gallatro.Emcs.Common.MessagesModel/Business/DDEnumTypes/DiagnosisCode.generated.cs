namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum DiagnosisCode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        UnknownARC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        BodyRecordUniqueReferenceDoesntExist,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        NoCorrespondingGoodsInExportDeclaration,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        WeightMassDoNotMatch,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        DestinationTypeCodeIsNotExport,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        CnCodesDoNotMatch,
    }
}
