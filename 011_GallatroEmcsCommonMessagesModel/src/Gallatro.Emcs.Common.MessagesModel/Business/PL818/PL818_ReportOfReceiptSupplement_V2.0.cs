namespace Gallatro.Emcs.Common.MessagesModel.Business.PL818 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public sealed partial class ReportOfReceiptSupplementType {
        
        private BodyReportOfReceiptSupplementType[] bodyReportOfReceiptSupplementField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BodyReportOfReceiptSupplementType[] BodyReportOfReceiptSupplement {
            get {
                return this.bodyReportOfReceiptSupplementField;
            }
            set {
                this.bodyReportOfReceiptSupplementField = value;
            }
        }
    }
}
