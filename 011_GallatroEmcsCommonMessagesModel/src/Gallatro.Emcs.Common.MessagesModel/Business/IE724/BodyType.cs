namespace Gallatro.Emcs.Common.MessagesModel.Business.IE724 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE724:V3.13")]
    public sealed class BodyType {
        
        private ReminderMessageForMovementVerificationRequestType reminderMessageForMovementVerificationRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ReminderMessageForMovementVerificationRequestType ReminderMessageForMovementVerificationRequest {
            get {
                return this.reminderMessageForMovementVerificationRequestField;
            }
            set {
                this.reminderMessageForMovementVerificationRequestField = value;
            }
        }
    }
}
