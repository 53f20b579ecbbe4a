namespace Gallatro.Emcs.Common.MessagesModel.Business.PL815 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public sealed partial class BodyType {
        
        private SubmittedDraftOfEADESADType submittedDraftOfEADESADField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SubmittedDraftOfEADESADType SubmittedDraftOfEADESAD {
            get {
                return this.submittedDraftOfEADESADField;
            }
            set {
                this.submittedDraftOfEADESADField = value;
            }
        }
    }
}
