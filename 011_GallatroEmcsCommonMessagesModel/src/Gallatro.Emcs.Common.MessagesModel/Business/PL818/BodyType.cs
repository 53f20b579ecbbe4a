namespace Gallatro.Emcs.Common.MessagesModel.Business.PL818
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public sealed class BodyType
    {
        
        private AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType acceptedOrRejectedReportOfReceiptExportWithGuaranteeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType AcceptedOrRejectedReportOfReceiptExportWithGuarantee
        {
            get
            {
                return this.acceptedOrRejectedReportOfReceiptExportWithGuaranteeField;
            }
            set
            {
                this.acceptedOrRejectedReportOfReceiptExportWithGuaranteeField = value;
            }
        }
    }
}
