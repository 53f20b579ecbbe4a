#pragma warning disable 1591

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD839 {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD839/2025/03/")]
    public sealed class NEddSubType {
        
        private string localReferenceNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string LocalReferenceNumber {
            get {
                return this.localReferenceNumberField;
            }
            set {
                this.localReferenceNumberField = value;
            }
        }
    }
}

#pragma warning restore 1591
