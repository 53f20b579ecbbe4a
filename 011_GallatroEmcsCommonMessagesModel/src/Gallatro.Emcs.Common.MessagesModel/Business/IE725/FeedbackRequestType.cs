namespace Gallatro.Emcs.Common.MessagesModel.Business.IE725 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE725:V3.13")]
    public sealed class FeedbackRequestType {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.FeedbackRequestedOrProvided feedbackRequestedOrProvidedField;
        
        private LSDFollowUpActionsType followUpActionsField;
        
        private LSDRelevanceOfInformationProvidedType relevanceOfInformationProvidedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.FeedbackRequestedOrProvided FeedbackRequestedOrProvided {
            get {
                return this.feedbackRequestedOrProvidedField;
            }
            set {
                this.feedbackRequestedOrProvidedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LSDFollowUpActionsType FollowUpActions {
            get {
                return this.followUpActionsField;
            }
            set {
                this.followUpActionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LSDRelevanceOfInformationProvidedType RelevanceOfInformationProvided {
            get {
                return this.relevanceOfInformationProvidedField;
            }
            set {
                this.relevanceOfInformationProvidedField = value;
            }
        }
    }
}
