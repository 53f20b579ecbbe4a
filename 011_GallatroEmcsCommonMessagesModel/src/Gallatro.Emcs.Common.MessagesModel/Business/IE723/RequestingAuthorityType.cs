namespace Gallatro.Emcs.Common.MessagesModel.Business.IE723 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE723:V3.13")]
    public sealed class RequestingAuthorityType {
        
        private string requestingOfficeReferenceNumberField;
        
        private string requestingOfficeNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string RequestingOfficeReferenceNumber {
            get { return requestingOfficeReferenceNumberField; }
            set { requestingOfficeReferenceNumberField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string RequestingOfficeName {
            get { return requestingOfficeNameField; }
            set { requestingOfficeNameField = value; }
        }
    }
}
