namespace Gallatro.Emcs.Common.MessagesModel.Business.PL818
{
    using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
    using Gallatro.Emcs.Common.MessagesModel.Business.Types;
    using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public sealed class ReportOfReceiptExportType
    {
        
        private System.DateTime dateOfArrivalOfExciseProductsField;
        
        private GlobalConclusionOfReceipt globalConclusionOfReceiptField;
        
        private LSDComplementaryInformationType complementaryInformationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DateType DateOfArrivalOfExciseProducts
        {
            get
            {
                return ((DateType)(this.dateOfArrivalOfExciseProductsField));
            }
            set
            {
                this.dateOfArrivalOfExciseProductsField = ((System.DateTime)(value));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GlobalConclusionOfReceipt GlobalConclusionOfReceipt
        {
            get
            {
                return this.globalConclusionOfReceiptField;
            }
            set
            {
                this.globalConclusionOfReceiptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LSDComplementaryInformationType ComplementaryInformation
        {
            get
            {
                return this.complementaryInformationField;
            }
            set
            {
                this.complementaryInformationField = value;
            }
        }
    }
}
