namespace Gallatro.Emcs.Common.MessagesModel.Business.DD801C
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD801C/2025/03/")]
    public sealed class EDDContainerType
    {
        
        private EDDType eDDField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType consignorTraderField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType placeOfDispatchTraderField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.CustomsOfficeType placeOfDispatchCustomsOfficeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType consigneeTraderField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType deliveryPlaceTraderField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.CustomsOfficeType deliveryPlaceCustomsOfficeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TransportModeType transportModeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.BodyEDDType[] bodyEDDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EDDType EDD {
            get => eDDField;
            set => eDDField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType ConsignorTrader {
            get => consignorTraderField;
            set => consignorTraderField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType PlaceOfDispatchTrader {
            get => placeOfDispatchTraderField;
            set => placeOfDispatchTraderField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.CustomsOfficeType PlaceOfDispatchCustomsOffice {
            get => placeOfDispatchCustomsOfficeField;
            set => placeOfDispatchCustomsOfficeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType ConsigneeTrader {
            get => consigneeTraderField;
            set => consigneeTraderField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType DeliveryPlaceTrader {
            get => deliveryPlaceTraderField;
            set => deliveryPlaceTraderField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.CustomsOfficeType DeliveryPlaceCustomsOffice {
            get => deliveryPlaceCustomsOfficeField;
            set => deliveryPlaceCustomsOfficeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TransportModeType TransportMode {
            get => transportModeField;
            set => transportModeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BodyEDD", Order=8)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.BodyEDDType[] BodyEDD {
            get => bodyEDDField;
            set => bodyEDDField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD801C/2025/03/")]
    public sealed class EDDType : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IEDDDraft
    {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.AdministrativeReferenceType deliveryDocumentReferenceField;
        
        private string localReferenceNumberField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryDocumentModeFlag deliveryDocumentModeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.ExciseDutyRateType exciseDutyRateField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.Flag deferredSubmissionFlagField;
        
        private bool deferredSubmissionFlagFieldSpecified;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryClosingFlagType deliveryClosingFlagField;
        
        private string invoiceNumberField;
        
        private System.DateTime invoiceDateField;
        
        private bool invoiceDateFieldSpecified;
        
        private System.DateTime dateOfDispatchField;
        
        private System.DateTime timeOfDispatchField;
        
        private bool timeOfDispatchFieldSpecified;
        
        private string journeyTimeField;
        
        private System.DateTime dateAndTimeOfValidationOfEDDField;
        
        private System.DateTime dateAndTimeOfUpdateValidationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.AdministrativeReferenceType DeliveryDocumentReference {
            get => deliveryDocumentReferenceField;
            set => deliveryDocumentReferenceField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string LocalReferenceNumber {
            get => localReferenceNumberField;
            set => localReferenceNumberField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryDocumentModeFlag DeliveryDocumentMode {
            get => deliveryDocumentModeField;
            set => deliveryDocumentModeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.ExciseDutyRateType ExciseDutyRate {
            get => exciseDutyRateField;
            set => exciseDutyRateField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.Flag DeferredSubmissionFlag {
            get => deferredSubmissionFlagField;
            set => deferredSubmissionFlagField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferredSubmissionFlagSpecified {
            get => deferredSubmissionFlagFieldSpecified;
            set => deferredSubmissionFlagFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryClosingFlagType DeliveryClosingFlag {
            get => deliveryClosingFlagField;
            set => deliveryClosingFlagField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=6)]
        public string InvoiceNumber {
            get => invoiceNumberField;
            set => invoiceNumberField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType InvoiceDate {
            get => invoiceDateField;
            set => invoiceDateField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoiceDateSpecified {
            get => invoiceDateFieldSpecified;
            set => invoiceDateFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateOfDispatch {
            get => dateOfDispatchField;
            set => dateOfDispatchField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.TimeType TimeOfDispatch {
            get => timeOfDispatchField;
            set => timeOfDispatchField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeOfDispatchSpecified {
            get => timeOfDispatchFieldSpecified;
            set => timeOfDispatchFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=10)]
        public string JourneyTime {
            get => journeyTimeField;
            set => journeyTimeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType DateAndTimeOfValidationOfEDD {
            get => dateAndTimeOfValidationOfEDDField;
            set => dateAndTimeOfValidationOfEDDField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType DateAndTimeOfUpdateValidation {
            get => dateAndTimeOfUpdateValidationField;
            set => dateAndTimeOfUpdateValidationField = value;
        }

        /// <inheritdoc />
        public bool DeliveryDocumentModeSpecified => true;
    }
}
