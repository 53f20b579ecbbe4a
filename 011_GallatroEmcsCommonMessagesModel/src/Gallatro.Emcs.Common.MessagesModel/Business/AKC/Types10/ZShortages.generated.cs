namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.Types10 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://puesc.gov.pl/ZEFIR2/xsd/v10_0/Types.xsd")]
    public enum ZShortages {
        
        /// <remarks/>
        UB,
        
        /// <remarks/>
        CZ,
    }
}
