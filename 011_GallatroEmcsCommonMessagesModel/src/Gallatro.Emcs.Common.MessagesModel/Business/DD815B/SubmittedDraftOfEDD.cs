namespace Gallatro.Emcs.Common.MessagesModel.Business.DD815B {
    using System.Xml.Serialization;
    using Business;
    using Business.DDTypes;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD815B/2025/03/")]
    public sealed partial class SubmittedDraftOfEDDType {
        
        private DDDraftType dDDraftField;
        
        private TraderType consignorTraderField;
        
        private TraderType placeOfDispatchTraderField;
        
        private CustomsOfficeType placeOfDispatchCustomsOfficeField;
        
        private ConsigneeTradersType[] consigneeTradersField;

        private GuaranteeType dDMovementGuaranteeField;

        private StorageGuaranteeType dDStorageGuaranteeField;

        private StorageGuaranteeAmountType[] dDStorageGuaranteeAmountField;

        private TransportModeType transportModeField;

        private TransportDetailsType transportDetailsField;

        private FullBodyEDDType bodyEDDField;

        private AdditionalDocType[] additionalDocumentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DDDraftType DDDraft {
            get {
                return this.dDDraftField;
            }
            set {
                this.dDDraftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TraderType ConsignorTrader {
            get {
                return this.consignorTraderField;
            }
            set {
                this.consignorTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TraderType PlaceOfDispatchTrader {
            get {
                return this.placeOfDispatchTraderField;
            }
            set {
                this.placeOfDispatchTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CustomsOfficeType PlaceOfDispatchCustomsOffice {
            get {
                return this.placeOfDispatchCustomsOfficeField;
            }
            set {
                this.placeOfDispatchCustomsOfficeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ConsigneeTraders", Order=4)]
        public ConsigneeTradersType[] ConsigneeTraders {
            get {
                return this.consigneeTradersField;
            }
            set {
                this.consigneeTradersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public GuaranteeType DDMovementGuarantee {
            get {
                return this.dDMovementGuaranteeField;
            }
            set {
                this.dDMovementGuaranteeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public StorageGuaranteeType DDStorageGuarantee {
            get {
                return this.dDStorageGuaranteeField;
            }
            set {
                this.dDStorageGuaranteeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DDStorageGuaranteeAmount", Order=7)]
        public StorageGuaranteeAmountType[] DDStorageGuaranteeAmount {
            get {
                return this.dDStorageGuaranteeAmountField;
            }
            set {
                this.dDStorageGuaranteeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public TransportModeType TransportMode {
            get {
                return this.transportModeField;
            }
            set {
                this.transportModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public TransportDetailsType TransportDetails {
            get {
                return this.transportDetailsField;
            }
            set {
                this.transportDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public FullBodyEDDType BodyEDD {
            get {
                return this.bodyEDDField;
            }
            set {
                this.bodyEDDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalDocument", Order=11)]
        public AdditionalDocType[] AdditionalDocument {
            get {
                return this.additionalDocumentField;
            }
            set {
                this.additionalDocumentField = value;
            }
        }
    }
}
