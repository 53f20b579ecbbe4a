namespace Gallatro.Emcs.Common.MessagesModel.Business.PL815 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public sealed partial class AttributesType {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.SubmissionType submissionMessageTypeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.MovementCodeType movementCodeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag deferredSubmissionFlagField;

        private bool deferredSubmissionFlagFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.SubmissionType SubmissionMessageType {
            get {
                return this.submissionMessageTypeField;
            }
            set {
                this.submissionMessageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.MovementCodeType MovementCode {
            get {
                return this.movementCodeField;
            }
            set {
                this.movementCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag DeferredSubmissionFlag {
            get {
                return this.deferredSubmissionFlagField;
            }
            set {
                this.deferredSubmissionFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferredSubmissionFlagSpecified {
            get {
                return this.deferredSubmissionFlagFieldSpecified;
            }
            set {
                this.deferredSubmissionFlagFieldSpecified = value;
            }
        }
    }
}
