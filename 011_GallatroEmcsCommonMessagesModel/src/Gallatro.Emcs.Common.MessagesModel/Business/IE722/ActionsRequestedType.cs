namespace Gallatro.Emcs.Common.MessagesModel.Business.IE722 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE722:V3.13")]
    public sealed class ActionsRequestedType {
        
        private string movementVerificationActionCodeField;
        
        private LSDAcoComplementaryInformationType acoComplementaryInformationField;
        
        private byte[] imageOfDocumentField;
        
        private string boxNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string MovementVerificationActionCode {
            get { return movementVerificationActionCodeField; }
            set { movementVerificationActionCodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LSDAcoComplementaryInformationType AcoComplementaryInformation {
            get { return acoComplementaryInformationField; }
            set { acoComplementaryInformationField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=2)]
        public byte[] ImageOfDocument {
            get { return imageOfDocumentField; }
            set { imageOfDocumentField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string BoxNumber {
            get { return boxNumberField; }
            set { boxNumberField = value; }
        }
    }
}
