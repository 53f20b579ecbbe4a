namespace Gallatro.Emcs.Common.MessagesModel.Business.PL817 {
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL817/2025/02/")]
    public sealed partial class DeliveryNotificationForExciseMovementType {
        
        private ExciseMovementType exciseMovementEadField;
        
        private ConsigneeTraderType consigneeTraderField;
        
        private DeliveryPlaceTraderType deliveryPlaceTraderField;
        
        private CustomsOfficeType destinationOfficeField;
        
        private DeliveryNotificationType deliveryNotificationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExciseMovementType ExciseMovementEad {
            get {
                return this.exciseMovementEadField;
            }
            set {
                this.exciseMovementEadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ConsigneeTraderType ConsigneeTrader {
            get {
                return this.consigneeTraderField;
            }
            set {
                this.consigneeTraderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DeliveryPlaceTraderType DeliveryPlaceTrader {
            get {
                return this.deliveryPlaceTraderField;
            }
            set {
                this.deliveryPlaceTraderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CustomsOfficeType DestinationOffice {
            get {
                return this.destinationOfficeField;
            }
            set {
                this.destinationOfficeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DeliveryNotificationType DeliveryNotification {
            get {
                return this.deliveryNotificationField;
            }
            set {
                this.deliveryNotificationField = value;
            }
        }
    }
}
