#pragma warning disable 1591

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD829 {
    using System;
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.Types;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD829/2025/03/")]
    public sealed class AttributesType {
        
        private System.DateTime dateAndTimeOfIssuanceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DateTimeType DateAndTimeOfIssuance {
            get {
                return (DateTimeType)this.dateAndTimeOfIssuanceField;
            }
            set {
                this.dateAndTimeOfIssuanceField = (System.DateTime)value;
            }
        }
    }
}

#pragma warning restore 1591
