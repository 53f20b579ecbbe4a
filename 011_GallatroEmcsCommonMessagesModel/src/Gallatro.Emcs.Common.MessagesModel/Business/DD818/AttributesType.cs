#pragma warning disable 1591

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD818 {
    using System;
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.Types;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD818/2025/03/")]
    public sealed class AttributesType {
        
        private System.DateTime dateAndTimeOfValidationOfReportOfReceiptField;
        
        private bool dateAndTimeOfValidationOfReportOfReceiptFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DateTimeType DateAndTimeOfValidationOfReportOfReceipt {
            get {
                return (DateTimeType)this.dateAndTimeOfValidationOfReportOfReceiptField;
            }
            set {
                this.dateAndTimeOfValidationOfReportOfReceiptField = (System.DateTime)value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateAndTimeOfValidationOfReportOfReceiptSpecified {
            get {
                return this.dateAndTimeOfValidationOfReportOfReceiptFieldSpecified;
            }
            set {
                this.dateAndTimeOfValidationOfReportOfReceiptFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
