namespace Gallatro.Emcs.Common.MessagesModel.Business.IE725 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE725:V3.13")]
    public sealed class MovementVerificationResultsType {
        
        private FollowUpType followUpField;
        
        private ContactType contactField;
        
        private ActionsResultType[] actionsResultField;
        
        private FeedbackRequestType feedbackRequestField;
        
        private FindingsType findingsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FollowUpType FollowUp {
            get {
                return this.followUpField;
            }
            set {
                this.followUpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ContactType Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ActionsResult", Order=2)]
        public ActionsResultType[] ActionsResult {
            get {
                return this.actionsResultField;
            }
            set {
                this.actionsResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FeedbackRequestType FeedbackRequest {
            get {
                return this.feedbackRequestField;
            }
            set {
                this.feedbackRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FindingsType Findings {
            get {
                return this.findingsField;
            }
            set {
                this.findingsField = value;
            }
        }
    }
}
