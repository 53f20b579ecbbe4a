namespace Gallatro.Emcs.Common.MessagesModel.Business.IE840 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE840:V3.13")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public sealed class EvidenceOfEventType {
        
        private LSDIssuingAuthorityType issuingAuthorityField;
        
        private string evidenceTypeCodeField;
        
        private LSDReferenceOfEvidenceType referenceOfEvidenceField;
        
        private byte[] imageOfEvidenceField;
        
        private LSDEvidenceTypeComplementType evidenceTypeComplementField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LSDIssuingAuthorityType IssuingAuthority {
            get {
                return this.issuingAuthorityField;
            }
            set {
                this.issuingAuthorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="token")]
        public string EvidenceTypeCode {
            get {
                return this.evidenceTypeCodeField;
            }
            set {
                this.evidenceTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LSDReferenceOfEvidenceType ReferenceOfEvidence {
            get {
                return this.referenceOfEvidenceField;
            }
            set {
                this.referenceOfEvidenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="base64Binary")]
        public byte[] ImageOfEvidence {
            get {
                return this.imageOfEvidenceField;
            }
            set {
                this.imageOfEvidenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LSDEvidenceTypeComplementType EvidenceTypeComplement {
            get {
                return this.evidenceTypeComplementField;
            }
            set {
                this.evidenceTypeComplementField = value;
            }
        }
    }
}
