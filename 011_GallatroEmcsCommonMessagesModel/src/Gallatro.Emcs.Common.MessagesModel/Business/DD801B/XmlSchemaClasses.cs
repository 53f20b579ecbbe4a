namespace Gallatro.Emcs.Common.MessagesModel.Business.DD801B
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD801B/2025/03/")]
    [System.Xml.Serialization.XmlRootAttribute("DD801B", Namespace="http://www.mf.gov.pl/schematy/EDD/DD801B/2025/03/", IsNullable=false)]
    public sealed class DD801BType : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IDDMessage
    {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType.HeaderType headerField;
        
        private BodyType bodyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType.HeaderType Header {
            get => headerField;
            set => headerField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body {
            get => bodyField;
            set => bodyField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD801B/2025/03/")]
    public sealed class BodyType
    {
        
        private EDDContainerType eDDContainerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EDDContainerType EDDContainer {
            get => eDDContainerField;
            set => eDDContainerField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD801B/2025/03/")]
    public sealed class EDDContainerType
    {
        
        private EDDType eDDField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType consignorTraderField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType placeOfDispatchTraderField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.CustomsOfficeType placeOfDispatchCustomsOfficeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.ConsigneeTradersType[] consigneeTradersField;
        
        private DeliveryGuaranteeType deliveryGuaranteeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TransportModeType transportModeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TransportDetailsType transportDetailsField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.FullBodyEDDType bodyEDDField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.AdditionalDocType[] additionalDocumentField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ConsigneeTraders", Order=4)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.ConsigneeTradersType[] ConsigneeTraders {
            get => consigneeTradersField;
            set => consigneeTradersField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DeliveryGuaranteeType DeliveryGuarantee {
            get => deliveryGuaranteeField;
            set => deliveryGuaranteeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TransportModeType TransportMode {
            get => transportModeField;
            set => transportModeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TransportDetailsType TransportDetails {
            get => transportDetailsField;
            set => transportDetailsField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.FullBodyEDDType BodyEDD {
            get => bodyEDDField;
            set => bodyEDDField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalDocument", Order=9)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.AdditionalDocType[] AdditionalDocument {
            get => additionalDocumentField;
            set => additionalDocumentField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD801B/2025/03/")]
    public sealed class DeliveryGuaranteeType
    {
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.GuarantorTypeCode guarantorTypeCodeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.GuarantorTraderType guarantorTraderField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.GuarantorTypeCode GuarantorTypeCode {
            get => guarantorTypeCodeField;
            set => guarantorTypeCodeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.GuarantorTraderType GuarantorTrader {
            get => guarantorTraderField;
            set => guarantorTraderField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD801B/2025/03/")]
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
