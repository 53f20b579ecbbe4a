namespace Gallatro.Emcs.Common.MessagesModel.Business.DD815C {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD815C/2025/03/")]
    public sealed partial class DDDraftType : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IEDDDraft {
        
        private string localReferenceNumberField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryDocumentModeFlag deliveryDocumentModeField;
        
        private bool deliveryDocumentModeFieldSpecified;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.ExciseDutyRateType exciseDutyRateField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.Flag deferredSubmissionFlagField;
        
        private bool deferredSubmissionFlagFieldSpecified;
        
        private string invoiceNumberField;
        
        private System.DateTime invoiceDateField;
        
        private System.DateTime dateOfDispatchField;
        
        private System.DateTime timeOfDispatchField;
        
        private string journeyTimeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryClosingFlagType deliveryClosingFlagField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string LocalReferenceNumber {
            get {
                return this.localReferenceNumberField;
            }
            set {
                this.localReferenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryDocumentModeFlag DeliveryDocumentMode {
            get {
                return this.deliveryDocumentModeField;
            }
            set {
                this.deliveryDocumentModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryDocumentModeSpecified {
            get {
                return this.deliveryDocumentModeFieldSpecified;
            }
            set {
                this.deliveryDocumentModeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.ExciseDutyRateType ExciseDutyRate {
            get {
                return this.exciseDutyRateField;
            }
            set {
                this.exciseDutyRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.Flag DeferredSubmissionFlag {
            get {
                return this.deferredSubmissionFlagField;
            }
            set {
                this.deferredSubmissionFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferredSubmissionFlagSpecified {
            get {
                return this.deferredSubmissionFlagFieldSpecified;
            }
            set {
                this.deferredSubmissionFlagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateOfDispatch {
            get {
                return this.dateOfDispatchField;
            }
            set {
                this.dateOfDispatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.TimeType TimeOfDispatch {
            get {
                return this.timeOfDispatchField;
            }
            set {
                this.timeOfDispatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=8)]
        public string JourneyTime {
            get {
                return this.journeyTimeField;
            }
            set {
                this.journeyTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryClosingFlagType DeliveryClosingFlag {
            get {
                return this.deliveryClosingFlagField;
            }
            set {
                this.deliveryClosingFlagField = value;
            }
        }

        public Business.DDTypes.AdministrativeReferenceType DeliveryDocumentReference {
            get {
                return null;
            }
        }
    }
}
