namespace Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DDENUMTYPES/2025/03/")]
    public enum CustomsRejectionReasonCode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        ImportDataNotFound,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        EddContentDontMatchWithImportData,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        ExportDataNotFound,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        EddContentDontMatchWithExportData,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        GoodsRejectedAtExportProcedure,
    }
}
