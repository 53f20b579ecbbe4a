using System;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE861 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE861:V3.13")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IE861", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE861:V3.13", IsNullable=false)]
    public sealed class IE861Type : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IIEMessage, Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IEMCSMessage, Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IMessage {
        
        private Common.MessagesModel.Business.TMS.HeaderType headerField;
        
        private BodyType bodyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common.MessagesModel.Business.TMS.HeaderType Header {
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
