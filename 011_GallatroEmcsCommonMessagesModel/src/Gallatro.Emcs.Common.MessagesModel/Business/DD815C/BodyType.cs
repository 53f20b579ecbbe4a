namespace Gallatro.Emcs.Common.MessagesModel.Business.DD815C {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD815C/2025/03/")]
    public sealed partial class BodyType {
        
        private SubmittedDraftOfEDDType submittedDraftOfEDDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SubmittedDraftOfEDDType SubmittedDraftOfEDD {
            get {
                return this.submittedDraftOfEDDField;
            }
            set {
                this.submittedDraftOfEDDField = value;
            }
        }
    }
}
