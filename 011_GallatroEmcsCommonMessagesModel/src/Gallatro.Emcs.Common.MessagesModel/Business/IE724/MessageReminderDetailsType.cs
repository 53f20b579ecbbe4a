namespace Gallatro.Emcs.Common.MessagesModel.Business.IE724 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE724:V3.13")]
    public sealed class MessageReminderDetailsType {
        
        private System.DateTime dateOfMvRequestField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag replyNotReceivedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateOfMvRequest {
            get {
                return ((Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType)(this.dateOfMvRequestField));
            }
            set {
                this.dateOfMvRequestField = ((System.DateTime)(value));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag ReplyNotReceived {
            get {
                return this.replyNotReceivedField;
            }
            set {
                this.replyNotReceivedField = value;
            }
        }
    }
}
