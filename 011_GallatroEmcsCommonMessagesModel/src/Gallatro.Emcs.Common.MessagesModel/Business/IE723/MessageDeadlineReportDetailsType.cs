namespace Gallatro.Emcs.Common.MessagesModel.Business.IE723 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE723:V3.13")]
    public sealed class MessageDeadlineReportDetailsType {
        
        private System.DateTime dateOfSendingField;
        
        private bool dateOfSendingFieldSpecified;
        
        private System.DateTime dateOfMvRequestField;
        
        private bool dateOfMvRequestFieldSpecified;
        
        private System.DateTime dateForWhichReplyIsRequestedField;
        
        private bool dateForWhichReplyIsRequestedFieldSpecified;
        
        private string refusalReasonCodeField;
        
        private LSDRefusalReasonComplementType refusalReasonComplementField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateOfSending {
            get { return (Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)dateOfSendingField; }
            set { dateOfSendingField = (System.DateTime)value; }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfSendingSpecified {
            get { return dateOfSendingFieldSpecified; }
            set { dateOfSendingFieldSpecified = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateOfMvRequest {
            get { return (Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)dateOfMvRequestField; }
            set { dateOfMvRequestField = (System.DateTime)value; }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfMvRequestSpecified {
            get { return dateOfMvRequestFieldSpecified; }
            set { dateOfMvRequestFieldSpecified = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateForWhichReplyIsRequested {
            get { return (Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)dateForWhichReplyIsRequestedField; }
            set { dateForWhichReplyIsRequestedField = (System.DateTime)value; }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateForWhichReplyIsRequestedSpecified {
            get { return dateForWhichReplyIsRequestedFieldSpecified; }
            set { dateForWhichReplyIsRequestedFieldSpecified = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string RefusalReasonCode {
            get { return refusalReasonCodeField; }
            set { refusalReasonCodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LSDRefusalReasonComplementType RefusalReasonComplement {
            get { return refusalReasonComplementField; }
            set { refusalReasonComplementField = value; }
        }
    }
}
