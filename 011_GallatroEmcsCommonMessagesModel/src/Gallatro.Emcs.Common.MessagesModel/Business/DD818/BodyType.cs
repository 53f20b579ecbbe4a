#pragma warning disable 1591

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD818 {
    using System;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD818/2025/03/")]
    public sealed class BodyType {
        
        private AcceptedOrRejectedReportOfReceiptType acceptedOrRejectedReportOfReceiptField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcceptedOrRejectedReportOfReceiptType AcceptedOrRejectedReportOfReceipt {
            get {
                return this.acceptedOrRejectedReportOfReceiptField;
            }
            set {
                this.acceptedOrRejectedReportOfReceiptField = value;
            }
        }
    }
}

#pragma warning restore 1591
