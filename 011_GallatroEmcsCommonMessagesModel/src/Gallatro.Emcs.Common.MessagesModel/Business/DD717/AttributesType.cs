namespace Gallatro.Emcs.Common.MessagesModel.Business.DD717 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD717/2025/03/")]
    public sealed class AttributesType {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.ControlReportMessageType controlReportMessageTypeField;
        
        private System.DateTime dateAndTimeOfValidationOfControlReportField;
        
        private bool dateAndTimeOfValidationOfControlReportFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.ControlReportMessageType ControlReportMessageType {
            get {
                return this.controlReportMessageTypeField;
            }
            set {
                this.controlReportMessageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType DateAndTimeOfValidationOfControlReport {
            get {
                return (Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType) this.dateAndTimeOfValidationOfControlReportField;
            }
            set {
                this.dateAndTimeOfValidationOfControlReportField = (System.DateTime) value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateAndTimeOfValidationOfControlReportSpecified {
            get {
                return this.dateAndTimeOfValidationOfControlReportFieldSpecified;
            }
            set {
                this.dateAndTimeOfValidationOfControlReportFieldSpecified = value;
            }
        }
    }
}
