#pragma warning disable 1591

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD839 {
    using System;
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes;
    using Gallatro.Emcs.Common.MessagesModel.Business.Types;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD839/2025/03/")]
    public sealed class RejectionType {
        
        private System.DateTime rejectionDateAndTimeField;
        
        private CustomsRejectionReasonCode rejectionReasonCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DateTimeType RejectionDateAndTime {
            get {
                return (DateTimeType)this.rejectionDateAndTimeField;
            }
            set {
                this.rejectionDateAndTimeField = (System.DateTime)value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CustomsRejectionReasonCode RejectionReasonCode {
            get {
                return this.rejectionReasonCodeField;
            }
            set {
                this.rejectionReasonCodeField = value;
            }
        }
    }
}

#pragma warning restore 1591
