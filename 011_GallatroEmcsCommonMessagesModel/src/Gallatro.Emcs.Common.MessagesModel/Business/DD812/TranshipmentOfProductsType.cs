namespace Gallatro.Emcs.Common.MessagesModel.Business.DD812 {
    using System.Xml.Serialization;
    using DDTypes = Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD812/2025/03/")]
    public sealed partial class TranshipmentOfProductsType {
        private DDTypes.AdministrativeReferenceType documentReferenceField;

        private TranshipmentDetailsType transhipmentDetailsField;

        private DDTypes.TransportDetailsType[] transportDetailsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DDTypes.AdministrativeReferenceType DocumentReference {
            get {
                return this.documentReferenceField;
            }
            set {
                this.documentReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TranshipmentDetailsType TranshipmentDetails {
            get {
                return this.transhipmentDetailsField;
            }
            set {
                this.transhipmentDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TransportDetails", Order=2)]
        public DDTypes.TransportDetailsType[] TransportDetails {
            get {
                return this.transportDetailsField;
            }
            set {
                this.transportDetailsField = value;
            }
        }
    }
}
