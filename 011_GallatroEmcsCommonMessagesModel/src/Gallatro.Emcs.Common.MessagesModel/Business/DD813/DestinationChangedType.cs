namespace Gallatro.Emcs.Common.MessagesModel.Business.DD813 {
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD813/2025/03/")]
    public sealed class DestinationChangedType {
        
        private TraderType newConsigneeTraderField;

        private TraderType deliveryPlaceTraderField;
        
        private CustomsOfficeType deliveryPlaceCustomsOfficeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TraderType NewConsigneeTrader {
            get {
                return this.newConsigneeTraderField;
            }
            set {
                this.newConsigneeTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TraderType DeliveryPlaceTrader {
            get {
                return this.deliveryPlaceTraderField;
            }
            set {
                this.deliveryPlaceTraderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CustomsOfficeType DeliveryPlaceCustomsOffice {
            get {
                return this.deliveryPlaceCustomsOfficeField;
            }
            set {
                this.deliveryPlaceCustomsOfficeField = value;
            }
        }
    }
}
