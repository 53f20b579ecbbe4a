namespace Gallatro.Emcs.Common.MessagesModel.Business.DD815
{
    using System;

    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
    using PentaHub.EnumUtils;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD815/2025/03/")]
    public sealed partial class BodyType {
        
        private SubmittedDraftOfEDDType submittedDraftOfEDDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SubmittedDraftOfEDDType SubmittedDraftOfEDD {
            get {
                return this.submittedDraftOfEDDField;
            }
            set {
                this.submittedDraftOfEDDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD815/2025/03/")]
    [System.Xml.Serialization.XmlRootAttribute("DD815", Namespace="http://www.mf.gov.pl/schematy/EDD/DD815/2025/03/", IsNullable=false)]
    public sealed partial class DD815Type : IDDMessage {
        
        private DDHeaderType.HeaderType headerField;
        
        private BodyType bodyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DDHeaderType.HeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD815/2025/03/")]
    public sealed partial class DDDraftType : IEDDDraft {
        
        private string localReferenceNumberField;
        
        private DDEnumTypes.DeliveryDocumentModeFlag deliveryDocumentModeField;
        
        private bool deliveryDocumentModeFieldSpecified;
        
        private DDEnumTypes.ExciseDutyRateType exciseDutyRateField;
        
        private DDEnumTypes.Flag deferredSubmissionFlagField;
        
        private bool deferredSubmissionFlagFieldSpecified;
        
        private string invoiceNumberField;
        
        private System.DateTime invoiceDateField;
        
        private System.DateTime dateOfDispatchField;
        
        private System.DateTime timeOfDispatchField;
        
        private string journeyTimeField;
        
        private DDEnumTypes.DeliveryClosingFlagType deliveryClosingFlagField;
        
        private DDTypes.ImportSadType[] importSadField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string LocalReferenceNumber {
            get {
                return this.localReferenceNumberField;
            }
            set {
                this.localReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DDEnumTypes.DeliveryDocumentModeFlag DeliveryDocumentMode {
            get {
                return this.deliveryDocumentModeField;
            }
            set {
                this.deliveryDocumentModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryDocumentModeSpecified {
            get {
                return this.deliveryDocumentModeFieldSpecified;
            }
            set {
                this.deliveryDocumentModeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DDEnumTypes.ExciseDutyRateType ExciseDutyRate {
            get {
                return this.exciseDutyRateField;
            }
            set {
                this.exciseDutyRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DDEnumTypes.Flag DeferredSubmissionFlag {
            get {
                return this.deferredSubmissionFlagField;
            }
            set {
                this.deferredSubmissionFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferredSubmissionFlagSpecified {
            get {
                return this.deferredSubmissionFlagFieldSpecified;
            }
            set {
                this.deferredSubmissionFlagFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Types.DateType InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Types.DateType DateOfDispatch {
            get {
                return this.dateOfDispatchField;
            }
            set {
                this.dateOfDispatchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Types.TimeType TimeOfDispatch {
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public DDEnumTypes.DeliveryClosingFlagType DeliveryClosingFlag {
            get {
                return this.deliveryClosingFlagField;
            }
            set {
                this.deliveryClosingFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ImportSad", Order=10)]
        public DDTypes.ImportSadType[] ImportSad {
            get {
                return this.importSadField;
            }
            set {
                this.importSadField = value;
            }
        }

        public DDTypes.AdministrativeReferenceType DeliveryDocumentReference { get { return null; }}
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD815/2025/03/")]
    public sealed partial class GuaranteeType {
        
        private DDEnumTypes.GuarantorTypeCode guarantorTypeCodeField;
        
        private DDTypes.GuarantorTraderType guarantorTraderField;
        
        private string guaranteeReferenceNumberField;
        
        private string guaranteeReferenceNumberAccessCodeField;
        
        private string consignorTINField;
        
        private string guarantorTINField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DDEnumTypes.GuarantorTypeCode GuarantorTypeCode {
            get {
                return this.guarantorTypeCodeField;
            }
            set {
                this.guarantorTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DDTypes.GuarantorTraderType GuarantorTrader {
            get {
                return this.guarantorTraderField;
            }
            set {
                this.guarantorTraderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string GuaranteeReferenceNumber {
            get {
                return this.guaranteeReferenceNumberField;
            }
            set {
                this.guaranteeReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string GuaranteeReferenceNumberAccessCode {
            get {
                return this.guaranteeReferenceNumberAccessCodeField;
            }
            set {
                this.guaranteeReferenceNumberAccessCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string ConsignorTIN {
            get {
                return this.consignorTINField;
            }
            set {
                this.consignorTINField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
        public string GuarantorTIN {
            get {
                return this.guarantorTINField;
            }
            set {
                this.guarantorTINField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD815/2025/03/")]
    public sealed partial class StorageGuaranteeAmountType {
        
        private string administrativeReferenceCodeField;
        
        private string sequenceNumberField;
        
        private decimal guaranteeAmountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string AdministrativeReferenceCode {
            get {
                return this.administrativeReferenceCodeField;
            }
            set {
                this.administrativeReferenceCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal GuaranteeAmount {
            get {
                return this.guaranteeAmountField;
            }
            set {
                this.guaranteeAmountField = value;
            }
        }
    }
}
