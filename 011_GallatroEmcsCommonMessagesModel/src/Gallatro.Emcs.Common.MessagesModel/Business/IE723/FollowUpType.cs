namespace Gallatro.Emcs.Common.MessagesModel.Business.IE723 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE723:V3.13")]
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
            get { return mvCorrelationIdField; }
            set { mvCorrelationIdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string OriginatorOfRequest {
            get { return originatorOfRequestField; }
            set { originatorOfRequestField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateOfIssuance {
            get { return (Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)dateOfIssuanceField; }
            set { dateOfIssuanceField = (System.DateTime)value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string ReferenceOfTheRequestingAuthority {
            get { return referenceOfTheRequestingAuthorityField; }
            set { referenceOfTheRequestingAuthorityField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string ReferenceOfTheAddressedAuthority {
            get { return referenceOfTheAddressedAuthorityField; }
            set { referenceOfTheAddressedAuthorityField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
        public string SenderMemberStateCode {
            get { return senderMemberStateCodeField; }
            set { senderMemberStateCodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=6)]
        public string AddresseeMemberStateCode {
            get { return addresseeMemberStateCodeField; }
            set { addresseeMemberStateCodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=7)]
        public string NationalCaseReferenceIdentifier {
            get { return nationalCaseReferenceIdentifierField; }
            set { nationalCaseReferenceIdentifierField = value; }
        }
    }
}
