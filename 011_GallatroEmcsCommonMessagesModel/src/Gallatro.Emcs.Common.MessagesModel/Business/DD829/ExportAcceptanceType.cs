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
    public sealed class ExportAcceptanceType {
        
        private string referenceNumberOfSenderCustomsOfficeField;
        
        private string identificationOfSenderCustomsOfficerField;
        
        private System.DateTime dateOfAcceptanceField;
        
        private string documentReferenceNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string ReferenceNumberOfSenderCustomsOffice {
            get {
                return this.referenceNumberOfSenderCustomsOfficeField;
            }
            set {
                this.referenceNumberOfSenderCustomsOfficeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string IdentificationOfSenderCustomsOfficer {
            get {
                return this.identificationOfSenderCustomsOfficerField;
            }
            set {
                this.identificationOfSenderCustomsOfficerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DateType DateOfAcceptance {
            get {
                return (DateType)this.dateOfAcceptanceField;
            }
            set {
                this.dateOfAcceptanceField = (System.DateTime)value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string DocumentReferenceNumber {
            get {
                return this.documentReferenceNumberField;
            }
            set {
                this.documentReferenceNumberField = value;
            }
        }
    }
}

#pragma warning restore 1591
