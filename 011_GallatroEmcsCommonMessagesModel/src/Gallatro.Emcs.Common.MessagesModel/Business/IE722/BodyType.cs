namespace Gallatro.Emcs.Common.MessagesModel.Business.IE722 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE722:V3.13")]
    public sealed class BodyType {
        
        private MovementVerificationRequestType movementVerificationRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MovementVerificationRequestType MovementVerificationRequest {
            get { return movementVerificationRequestField; }
            set { movementVerificationRequestField = value; }
        }
    }
}
