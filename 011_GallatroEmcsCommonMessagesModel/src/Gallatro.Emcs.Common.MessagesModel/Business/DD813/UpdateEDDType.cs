namespace Gallatro.Emcs.Common.MessagesModel.Business.DD813 {
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business;
    using DDTypes = Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
    using DDEnumTypes = Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD813/2025/03/")]
    public sealed class UpdateEDDType {
        private DDTypes.UpdatedAdministrativeReferenceType documentReferenceField;

        private string journeyTimeField;
        
        private System.DateTime invoiceDateField;
        
        private bool invoiceDateFieldSpecified;
        
        private string invoiceNumberField;
        
        private DDTypes.TransportModeType transportModeField;
        
        private DDEnumTypes.DeliveryClosingFlagType deliveryClosingFlagField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DDTypes.UpdatedAdministrativeReferenceType DocumentReference {
            get {
                return this.documentReferenceField;
            }
            set {
                this.documentReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string JourneyTime {
            get {
                return this.journeyTimeField;
            }
            set {
                this.journeyTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Types.DateType InvoiceDate {
            get {
                return (Types.DateType)this.invoiceDateField;
            }
            set {
                this.invoiceDateField = (System.DateTime)value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoiceDateSpecified {
            get {
                return this.invoiceDateFieldSpecified;
            }
            set {
                this.invoiceDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DDTypes.TransportModeType TransportMode {
            get {
                return this.transportModeField;
            }
            set {
                this.transportModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DDEnumTypes.DeliveryClosingFlagType DeliveryClosingFlag {
            get {
                return this.deliveryClosingFlagField;
            }
            set {
                this.deliveryClosingFlagField = value;
            }
        }
    }
}
