namespace Gallatro.Emcs.Common.MessagesModel.Business.PL815 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public sealed partial class DocumentCertificateType {
        
        private string documentTypeField;
        
        private string documentReferenceField;
        
        private LSDDocumentDescriptionType documentDescriptionField;
        
        private LSDReferenceOfDocumentType referenceOfDocumentField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string DocumentReference {
            get {
                return this.documentReferenceField;
            }
            set {
                this.documentReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LSDDocumentDescriptionType DocumentDescription {
            get {
                return this.documentDescriptionField;
            }
            set {
                this.documentDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LSDReferenceOfDocumentType ReferenceOfDocument {
            get {
                return this.referenceOfDocumentField;
            }
            set {
                this.referenceOfDocumentField = value;
            }
        }
    }
}
