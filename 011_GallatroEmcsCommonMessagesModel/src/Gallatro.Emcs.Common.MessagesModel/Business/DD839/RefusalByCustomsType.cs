#pragma warning disable 1591

namespace Gallatro.Emcs.Common.MessagesModel.Business.DD839 {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD839/2025/03/")]
    public sealed class RefusalByCustomsType {
        
        private AttributesType attributesField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType consigneeTraderField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType deliveryPlaceTraderField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.CustomsOfficeType exportPlaceCustomsOfficeField;
        
        private ExportCrossCheckingDiagnosesType exportCrossCheckingDiagnosesField;
        
        private RejectionType rejectionField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.AdministrativeReferenceType[] cEddValField;
        
        private NEddSubType nEddSubField;
        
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
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType ConsigneeTrader {
            get {
                return this.consigneeTraderField;
            }
            set {
                this.consigneeTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.TraderType DeliveryPlaceTrader {
            get {
                return this.deliveryPlaceTraderField;
            }
            set {
                this.deliveryPlaceTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.CustomsOfficeType ExportPlaceCustomsOffice {
            get {
                return this.exportPlaceCustomsOfficeField;
            }
            set {
                this.exportPlaceCustomsOfficeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ExportCrossCheckingDiagnosesType ExportCrossCheckingDiagnoses {
            get {
                return this.exportCrossCheckingDiagnosesField;
            }
            set {
                this.exportCrossCheckingDiagnosesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public RejectionType Rejection {
            get {
                return this.rejectionField;
            }
            set {
                this.rejectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CEddVal", Order=6)]
        public Gallatro.Emcs.Common.MessagesModel.Business.DDTypes.AdministrativeReferenceType[] CEddVal {
            get {
                return this.cEddValField;
            }
            set {
                this.cEddValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public NEddSubType NEddSub {
            get {
                return this.nEddSubField;
            }
            set {
                this.nEddSubField = value;
            }
        }
    }
}

#pragma warning restore 1591
