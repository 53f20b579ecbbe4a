namespace Gallatro.Emcs.Common.MessagesModel.Business.DD815C {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD815C/2025/03/")]
    public sealed partial class SubmittedDraftOfEDDType {
        
        private DDDraftType dDDraftField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType consignorTraderField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType placeOfDispatchTraderField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.CustomsOfficeType placeOfDispatchCustomsOfficeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType consigneeTraderField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType deliveryPlaceTraderField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.CustomsOfficeType deliveryPlaceCustomsOfficeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TransportModeType transportModeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.BodyEDDType[] bodyEDDField;
        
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
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.CustomsOfficeType PlaceOfDispatchCustomsOffice {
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
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TransportModeType TransportMode {
            get {
                return this.transportModeField;
            }
            set {
                this.transportModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BodyEDD", Order=8)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.BodyEDDType[] BodyEDD {
            get {
                return this.bodyEDDField;
            }
            set {
                this.bodyEDDField = value;
            }
        }
    }
}
