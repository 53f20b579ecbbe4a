namespace Gallatro.Emcs.Common.MessagesModel.Business.PL814 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL814/2025/02/")]
    public sealed partial class AttributesType {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.SubmissionType submissionMessageTypeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.MovementCodeType movementCodeField;
        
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
    }
}
