namespace Gallatro.Emcs.Common.MessagesModel.Business.IE861 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE861:V3.13")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public sealed class ReferenceControlReportType {
        
        private string controlReportReferenceField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="token")]
        public string ControlReportReference {
            get {
                return this.controlReportReferenceField;
            }
            set {
                this.controlReportReferenceField = value;
            }
        }
    }
}
