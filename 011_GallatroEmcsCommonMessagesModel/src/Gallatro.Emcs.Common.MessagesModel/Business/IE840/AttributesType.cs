namespace Gallatro.Emcs.Common.MessagesModel.Business.IE840 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE840:V3.13")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public sealed class AttributesType {
        
        private Common.MessagesModel.Business.TCL.ReportMessageType eventReportMessageTypeField;
        
        private System.DateTime dateAndTimeOfValidationOfEventReportField;
        
        private bool dateAndTimeOfValidationOfEventReportFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common.MessagesModel.Business.TCL.ReportMessageType EventReportMessageType {
            get {
                return this.eventReportMessageTypeField;
            }
            set {
                this.eventReportMessageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType DateAndTimeOfValidationOfEventReport {
            get {
                return (Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType)this.dateAndTimeOfValidationOfEventReportField;
            }
            set {
                this.dateAndTimeOfValidationOfEventReportField = (System.DateTime)value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateAndTimeOfValidationOfEventReportSpecified {
            get {
                return this.dateAndTimeOfValidationOfEventReportFieldSpecified;
            }
            set {
                this.dateAndTimeOfValidationOfEventReportFieldSpecified = value;
            }
        }
    }
}
