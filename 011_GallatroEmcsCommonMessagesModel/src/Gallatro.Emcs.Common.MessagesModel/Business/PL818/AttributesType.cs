namespace Gallatro.Emcs.Common.MessagesModel.Business.PL818
{
    using Gallatro.Emcs.Common.MessagesModel.Business.Types;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public sealed class AttributesType
    {
        
        private System.DateTime dateAndTimeOfValidationOfReportOfReceiptExportField;
        
        private bool dateAndTimeOfValidationOfReportOfReceiptExportFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DateTimeType DateAndTimeOfValidationOfReportOfReceiptExport
        {
            get
            {
                return ((DateTimeType)(this.dateAndTimeOfValidationOfReportOfReceiptExportField));
            }
            set
            {
                this.dateAndTimeOfValidationOfReportOfReceiptExportField = ((System.DateTime)(value));
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateAndTimeOfValidationOfReportOfReceiptExportSpecified
        {
            get
            {
                return this.dateAndTimeOfValidationOfReportOfReceiptExportFieldSpecified;
            }
            set
            {
                this.dateAndTimeOfValidationOfReportOfReceiptExportFieldSpecified = value;
            }
        }
    }
}
