namespace Gallatro.Emcs.Common.MessagesModel.Business.IE725 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE725:V3.13")]
    public sealed class FollowUpType {
        
        private string mvCorrelationIdField;
        
        private string originatorOfRequestField;
        
        private System.DateTime dateOfIssuanceField;
        
        private string referenceOfTheRequestingAuthorityField;
        
        private string referenceOfTheAddressedAuthorityField;
        
        private string senderMemberStateCodeField;
        
        private string addresseeMemberStateCodeField;
        
        private string nationalCaseReferenceIdentifierField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string MvCorrelationId {
            get {
                return this.mvCorrelationIdField;
            }
            set {
                this.mvCorrelationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string OriginatorOfRequest {
            get {
                return this.originatorOfRequestField;
            }
            set {
                this.originatorOfRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateOfIssuance {
            get {
                return ((Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)(this.dateOfIssuanceField));
            }
            set {
                this.dateOfIssuanceField = ((System.DateTime)(value));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string ReferenceOfTheRequestingAuthority {
            get {
                return this.referenceOfTheRequestingAuthorityField;
            }
            set {
                this.referenceOfTheRequestingAuthorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string ReferenceOfTheAddressedAuthority {
            get {
                return this.referenceOfTheAddressedAuthorityField;
            }
            set {
                this.referenceOfTheAddressedAuthorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
        public string SenderMemberStateCode {
            get {
                return this.senderMemberStateCodeField;
            }
            set {
                this.senderMemberStateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=6)]
        public string AddresseeMemberStateCode {
            get {
                return this.addresseeMemberStateCodeField;
            }
            set {
                this.addresseeMemberStateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=7)]
        public string NationalCaseReferenceIdentifier {
            get {
                return this.nationalCaseReferenceIdentifierField;
            }
            set {
                this.nationalCaseReferenceIdentifierField = value;
            }
        }
    }
}
