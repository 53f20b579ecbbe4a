namespace Gallatro.Emcs.Common.MessagesModel.Business.PL814 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL814/2025/02/")]
    public sealed partial class BodyType {
        
        private SubmittedDraftOfDeliveryType submittedDraftOfDeliveryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SubmittedDraftOfDeliveryType SubmittedDraftOfDelivery {
            get {
                return this.submittedDraftOfDeliveryField;
            }
            set {
                this.submittedDraftOfDeliveryField = value;
            }
        }
    }
}
