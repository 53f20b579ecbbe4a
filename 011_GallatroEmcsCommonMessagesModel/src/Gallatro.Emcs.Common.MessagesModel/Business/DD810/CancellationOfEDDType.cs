namespace Gallatro.Emcs.Common.MessagesModel.Business.DD810 {
    using System.Xml.Serialization;
    using Business.Types;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD810/2025/03/")]
    public sealed class CancellationOfEDDType {
        
        private string deliveryDocumentAdministrativeReferenceCodeField;
        
        private System.DateTime dateAndTimeOfValidationOfCancellationField;
        
        private bool dateAndTimeOfValidationOfCancellationFieldSpecified;
        
        private CancellationType cancellationField;
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDocumentAdministrativeReferenceCode", DataType="token", Order=0)]
        public string DeliveryDocumentAdministrativeReferenceCode {
            get {
                return this.deliveryDocumentAdministrativeReferenceCodeField;
            }
            set {
                this.deliveryDocumentAdministrativeReferenceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Types.DateTimeType DateAndTimeOfValidationOfCancellation {
            get {
                return (Types.DateTimeType)this.dateAndTimeOfValidationOfCancellationField;
            }
            set {
                this.dateAndTimeOfValidationOfCancellationField = (System.DateTime)value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateAndTimeOfValidationOfCancellationSpecified {
            get {
                return this.dateAndTimeOfValidationOfCancellationFieldSpecified;
            }
            set {
                this.dateAndTimeOfValidationOfCancellationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CancellationType Cancellation {
            get {
                return this.cancellationField;
            }
            set {
                this.cancellationField = value;
            }
        }
    }
}
