#pragma warning disable 1591

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD829 {
    using System;
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD829/2025/03/")]
    public sealed class NotificationOfAcceptedExportType {
        
        private AttributesType attributesField;
        
        private TraderType consigneeTraderField;
        
        private TraderType deliveryPlaceTraderField;
        
        private AdministrativeReferenceType[] documentReferenceField;
        
        private CustomsOfficeType exportPlaceCustomsOfficeField;
        
        private ExportAcceptanceType exportAcceptanceField;
        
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
        public TraderType ConsigneeTrader {
            get {
                return this.consigneeTraderField;
            }
            set {
                this.consigneeTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TraderType DeliveryPlaceTrader {
            get {
                return this.deliveryPlaceTraderField;
            }
            set {
                this.deliveryPlaceTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DocumentReference", Order=3)]
        public AdministrativeReferenceType[] DocumentReference {
            get {
                return this.documentReferenceField;
            }
            set {
                this.documentReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CustomsOfficeType ExportPlaceCustomsOffice {
            get {
                return this.exportPlaceCustomsOfficeField;
            }
            set {
                this.exportPlaceCustomsOfficeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ExportAcceptanceType ExportAcceptance {
            get {
                return this.exportAcceptanceField;
            }
            set {
                this.exportAcceptanceField = value;
            }
        }
    }
}

#pragma warning restore 1591
