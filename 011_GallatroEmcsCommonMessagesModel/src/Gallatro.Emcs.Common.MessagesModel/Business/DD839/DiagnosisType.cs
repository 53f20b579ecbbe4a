#pragma warning disable 1591

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD839 {
    using System;
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD839/2025/03/")]
    public sealed class DiagnosisType {
        
        private string deliveryDocumentAdministrativeReferenceCodeField;
        
        private string bodyRecordUniqueReferenceField;
        
        private DiagnosisCode diagnosisCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string DeliveryDocumentAdministrativeReferenceCode {
            get {
                return this.deliveryDocumentAdministrativeReferenceCodeField;
            }
            set {
                this.deliveryDocumentAdministrativeReferenceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string BodyRecordUniqueReference {
            get {
                return this.bodyRecordUniqueReferenceField;
            }
            set {
                this.bodyRecordUniqueReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DiagnosisCode DiagnosisCode {
            get {
                return this.diagnosisCodeField;
            }
            set {
                this.diagnosisCodeField = value;
            }
        }
    }
}

#pragma warning restore 1591
