using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using System;
using System.Xml.Serialization;

// Ten kod źródłowy został wygenerowany za pomocą narzędzia xsd, wersja=4.8.3928.0.

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD801
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD801/2025/03/")]
    public sealed class EDDContainerType {
        
        private EDDType eDDField;

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType consignorTraderField;

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType placeOfDispatchTraderField;

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.DispatchAndImportCustomsOfficesType placeOfDispatchCustomsOfficeField;

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType consigneeTraderField;

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType deliveryPlaceTraderField;

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.CustomsOfficeType deliveryPlaceCustomsOfficeField;

        private DeliveryGuaranteeType deliveryGuaranteeField;

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TransportModeType transportModeField;

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TransportDetailsType[] transportDetailsField;

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.FullBodyEDDType[] bodyEDDField;

        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.AdditionalDocType[] additionalDocumentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EDDType EDD {
            get {
                return this.eDDField;
            }
            set {
                this.eDDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType ConsignorTrader {
            get {
                return this.consignorTraderField;
            }
            set {
                this.consignorTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType PlaceOfDispatchTrader {
            get {
                return this.placeOfDispatchTraderField;
            }
            set {
                this.placeOfDispatchTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.DispatchAndImportCustomsOfficesType PlaceOfDispatchCustomsOffice {
            get {
                return this.placeOfDispatchCustomsOfficeField;
            }
            set {
                this.placeOfDispatchCustomsOfficeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType ConsigneeTrader {
            get {
                return this.consigneeTraderField;
            }
            set {
                this.consigneeTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType DeliveryPlaceTrader {
            get {
                return this.deliveryPlaceTraderField;
            }
            set {
                this.deliveryPlaceTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.CustomsOfficeType DeliveryPlaceCustomsOffice {
            get {
                return this.deliveryPlaceCustomsOfficeField;
            }
            set {
                this.deliveryPlaceCustomsOfficeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DeliveryGuaranteeType DeliveryGuarantee {
            get {
                return this.deliveryGuaranteeField;
            }
            set {
                this.deliveryGuaranteeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TransportModeType TransportMode {
            get {
                return this.transportModeField;
            }
            set {
                this.transportModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TransportDetails", Order=9)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TransportDetailsType[] TransportDetails {
            get {
                return this.transportDetailsField;
            }
            set {
                this.transportDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BodyEDD", Order=10)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.FullBodyEDDType[] BodyEDD {
            get {
                return this.bodyEDDField;
            }
            set {
                this.bodyEDDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalDocument", Order=11)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.AdditionalDocType[] AdditionalDocument {
            get {
                return this.additionalDocumentField;
            }
            set {
                this.additionalDocumentField = value;
            }
        }
    }
}
