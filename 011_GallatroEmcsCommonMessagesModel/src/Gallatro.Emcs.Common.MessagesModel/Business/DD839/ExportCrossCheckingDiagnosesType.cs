#pragma warning disable 1591

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD839 {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD839/2025/03/")]
    public sealed class ExportCrossCheckingDiagnosesType {
        
        private string localReferenceNumberField;
        
        private string documentReferenceNumberField;
        
        private DiagnosisType[] diagnosisField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string LocalReferenceNumber {
            get {
                return this.localReferenceNumberField;
            }
            set {
                this.localReferenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string DocumentReferenceNumber {
            get {
                return this.documentReferenceNumberField;
            }
            set {
                this.documentReferenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis", Order=2)]
        public DiagnosisType[] Diagnosis {
            get {
                return this.diagnosisField;
            }
            set {
                this.diagnosisField = value;
            }
        }
    }
}

#pragma warning restore 1591
