using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using System;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;
using Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;

// Ten kod źródłowy został wygenerowany za pomocą narzędzia xsd, wersja=4.8.3928.0.

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD801
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD801/2025/03/")]
    public sealed class EDDType : IEDDDraft {
        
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

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.ImportSadType[] importSadField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.AdministrativeReferenceType DeliveryDocumentReference {
            get {
                return this.deliveryDocumentReferenceField;
            }
            set {
                this.deliveryDocumentReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="token")]
        public string LocalReferenceNumber {
            get {
                return this.localReferenceNumberField;
            }
            set {
                this.localReferenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryDocumentModeFlag DeliveryDocumentMode {
            get {
                return this.deliveryDocumentModeField;
            }
            set {
                this.deliveryDocumentModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.ExciseDutyRateType ExciseDutyRate {
            get {
                return this.exciseDutyRateField;
            }
            set {
                this.exciseDutyRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryClosingFlagType DeliveryClosingFlag {
            get {
                return this.deliveryClosingFlagField;
            }
            set {
                this.deliveryClosingFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, DataType="token")]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateOfDispatch {
            get {
                return this.dateOfDispatchField;
            }
            set {
                this.dateOfDispatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.TimeType TimeOfDispatch {
            get {
                return this.timeOfDispatchField;
            }
            set {
                this.timeOfDispatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeOfDispatchSpecified {
            get {
                return this.timeOfDispatchFieldSpecified;
            }
            set {
                this.timeOfDispatchFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, DataType="token")]
        public string JourneyTime {
            get {
                return this.journeyTimeField;
            }
            set {
                this.journeyTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType DateAndTimeOfValidationOfEDD {
            get {
                return this.dateAndTimeOfValidationOfEDDField;
            }
            set {
                this.dateAndTimeOfValidationOfEDDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType DateAndTimeOfUpdateValidation {
            get {
                return this.dateAndTimeOfUpdateValidationField;
            }
            set {
                this.dateAndTimeOfUpdateValidationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ImportSad", Order=13)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.ImportSadType[] ImportSad {
            get {
                return this.importSadField;
            }
            set {
                this.importSadField = value;
            }
        }

        public bool DeliveryDocumentModeSpecified {
            get { return true; }
        }

    }
}
