#pragma warning disable 1591

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD818 {
    using System;
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes;
    using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
    using Gallatro.Emcs.Common.MessagesModel.Business.Types;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD818/2025/03/")]
    public sealed class ReportOfReceiptType {
        
        private System.DateTime dateOfArrivalOfExciseProductsField;
        
        private GlobalConclusionOfReceipt globalConclusionOfReceiptField;
        
        private LSDDDComplementaryInformation350Type complementaryInformationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DateType DateOfArrivalOfExciseProducts {
            get {
                return (DateType)this.dateOfArrivalOfExciseProductsField;
            }
            set {
                this.dateOfArrivalOfExciseProductsField = (System.DateTime)value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GlobalConclusionOfReceipt GlobalConclusionOfReceipt {
            get {
                return this.globalConclusionOfReceiptField;
            }
            set {
                this.globalConclusionOfReceiptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LSDDDComplementaryInformation350Type ComplementaryInformation {
            get {
                return this.complementaryInformationField;
            }
            set {
                this.complementaryInformationField = value;
            }
        }
    }
}

#pragma warning restore 1591
