namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.Types8 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v8_0/Types.xsd")]
    public enum ZSubmissionAim {
        
        /// <remarks/>
        Deklaracja,
        
        /// <remarks/>
        Korekta,
    }
}
