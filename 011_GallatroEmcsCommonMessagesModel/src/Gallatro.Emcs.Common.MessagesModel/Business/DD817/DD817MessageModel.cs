namespace Gallatro.Emcs.Common.MessagesModel.Business.DD817
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD817/2025/03/")]
    public sealed partial class BodyType {
        
        private DeliveryNotificationForDeliveryDocumentType deliveryNotificationForDeliveryDocumentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DeliveryNotificationForDeliveryDocumentType DeliveryNotificationForDeliveryDocument {
            get {
                return this.deliveryNotificationForDeliveryDocumentField;
            }
            set {
                this.deliveryNotificationForDeliveryDocumentField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD817/2025/03/")]
    [System.Xml.Serialization.XmlRootAttribute("DD817", Namespace="http://www.mf.gov.pl/schematy/EDD/DD817/2025/03/", IsNullable=false)]
    public sealed partial class DD817Type : Messages._Interfaces.IDDMessage {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD817/2025/03/")]
    public sealed partial class DeliveryNotificationForDeliveryDocumentType {
        
        private DDTypes.AdministrativeReferenceType documentReferenceField;
        
        private DDTypes.TraderType consigneeTraderField;
        
        private DDTypes.TraderType placeOfDeliveryTraderField;
        
        private DDTypes.CustomsOfficeType placeOfDeliveryCustomsOfficeField;
        
        private DeliveryNotificationType deliveryNotificationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DDTypes.AdministrativeReferenceType DocumentReference {
            get {
                return this.documentReferenceField;
            }
            set {
                this.documentReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DDTypes.TraderType ConsigneeTrader {
            get {
                return this.consigneeTraderField;
            }
            set {
                this.consigneeTraderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DDTypes.TraderType PlaceOfDeliveryTrader {
            get {
                return this.placeOfDeliveryTraderField;
            }
            set {
                this.placeOfDeliveryTraderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DDTypes.CustomsOfficeType PlaceOfDeliveryCustomsOffice {
            get {
                return this.placeOfDeliveryCustomsOfficeField;
            }
            set {
                this.placeOfDeliveryCustomsOfficeField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD817/2025/03/")]
    public sealed partial class DeliveryNotificationType {
        
        private System.DateTime dateAndTimeOfDeliveryField;

        private DDTypes.LSDDDComplementaryInformation350Type deliveryInformationField;
        private DDEnumTypes.Flag sealCompromisedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Types.DateTimeType DateAndTimeOfDelivery {
            get {
                return this.dateAndTimeOfDeliveryField;
            }
            set {
                this.dateAndTimeOfDeliveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DDTypes.LSDDDComplementaryInformation350Type DeliveryInformation {
            get {
                return this.deliveryInformationField;
            }
            set {
                this.deliveryInformationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DDEnumTypes.Flag SealCompromised {
            get {
                return this.sealCompromisedField;
            }
            set {
                this.sealCompromisedField = value;
            }
        }
    }
}
