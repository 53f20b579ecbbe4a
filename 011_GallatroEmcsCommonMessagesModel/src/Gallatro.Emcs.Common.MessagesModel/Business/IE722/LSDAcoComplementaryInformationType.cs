namespace Gallatro.Emcs.Common.MessagesModel.Business.IE722 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE722:V3.13")]
    public sealed class LSDAcoComplementaryInformationType {
        
        private string languageField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string language {
            get { return languageField; }
            set { languageField = value; }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value {
            get { return valueField; }
            set { valueField = value; }
        }
    }
}
