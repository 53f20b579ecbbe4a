#pragma warning disable 1591

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD818 {
    using System;
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD818/2025/03/")]
    public sealed partial class AcceptedOrRejectedReportOfReceiptType {
        
        private AttributesType attributesField;
        
        private AdministrativeReferenceType documentReferenceField;
        
        private ReportOfReceiptType reportOfReceiptField;
        
        private TraderType consigneeTraderField;
        
        private TraderType deliveryPlaceTraderField;
        
        private CustomsOfficeType destinationOfficeField;
        
        private BodyReportOfReceiptType[] bodyReportOfReceiptField;
        
        private StorageGuaranteeType storageGuaranteeField;
        
        private BodyExciseExemptionInfoType[] bodyExciseExemptionInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributesType Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AdministrativeReferenceType DocumentReference {
            get {
                return this.documentReferenceField;
            }
            set {
                this.documentReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ReportOfReceiptType ReportOfReceipt {
            get {
                return this.reportOfReceiptField;
            }
            set {
                this.reportOfReceiptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TraderType ConsigneeTrader {
            get {
                return this.consigneeTraderField;
            }
            set {
                this.consigneeTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TraderType DeliveryPlaceTrader {
            get {
                return this.deliveryPlaceTraderField;
            }
            set {
                this.deliveryPlaceTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CustomsOfficeType DestinationOffice {
            get {
                return this.destinationOfficeField;
            }
            set {
                this.destinationOfficeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BodyReportOfReceipt", Order=6)]
        public BodyReportOfReceiptType[] BodyReportOfReceipt {
            get {
                return this.bodyReportOfReceiptField;
            }
            set {
                this.bodyReportOfReceiptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public StorageGuaranteeType StorageGuarantee {
            get {
                return this.storageGuaranteeField;
            }
            set {
                this.storageGuaranteeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BodyExciseExemptionInfo", Order=8)]
        public BodyExciseExemptionInfoType[] BodyExciseExemptionInfo {
            get {
                return this.bodyExciseExemptionInfoField;
            }
            set {
                this.bodyExciseExemptionInfoField = value;
            }
        }
    }
}

#pragma warning restore 1591
