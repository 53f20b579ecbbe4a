namespace Gallatro.Emcs.Common.MessagesModel.Business.IE723 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE723:V3.13")]
    [System.Xml.Serialization.XmlRootAttribute("IE723", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE723:V3.13", IsNullable=false)]
    public sealed class IE723Type : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IIEMessage {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType headerField;
        
        private BodyType bodyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
}
