namespace Gallatro.Emcs.Common.MessagesModel.Business.IE813 {
    using System.Xml.Serialization;

    // IE813 (zmiana miejsca przeznaczenia): korzeń komunikatu i sekcje, których brakowało obok UpdateEadEsadType.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    [System.Xml.Serialization.XmlRootAttribute("IE813", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13", IsNullable=false)]
    public sealed partial class IE813Type : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IIEMessage {

        private Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType headerField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }

        private BodyType bodyField;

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    public sealed partial class BodyType {

        private ChangeOfDestinationType changeOfDestinationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChangeOfDestinationType ChangeOfDestination {
            get {
                return this.changeOfDestinationField;
            }
            set {
                this.changeOfDestinationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    public sealed partial class ChangeOfDestinationType {

        private AttributesType attributesField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributesType Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }

        private UpdateEadEsadType updateEadEsadField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UpdateEadEsadType UpdateEadEsad {
            get {
                return this.updateEadEsadField;
            }
            set {
                this.updateEadEsadField = value;
            }
        }

        private DestinationChangedType destinationChangedField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DestinationChangedType DestinationChanged {
            get {
                return this.destinationChangedField;
            }
            set {
                this.destinationChangedField = value;
            }
        }

        private NewTransporterTraderType newTransportArrangerTraderField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public NewTransporterTraderType NewTransportArrangerTrader {
            get {
                return this.newTransportArrangerTraderField;
            }
            set {
                this.newTransportArrangerTraderField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    public sealed partial class AttributesType {

        private Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType dateAndTimeOfValidationOfChangeOfDestinationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType DateAndTimeOfValidationOfChangeOfDestination {
            get {
                return this.dateAndTimeOfValidationOfChangeOfDestinationField;
            }
            set {
                this.dateAndTimeOfValidationOfChangeOfDestinationField = value;
            }
        }

        private bool dateAndTimeOfValidationOfChangeOfDestinationFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateAndTimeOfValidationOfChangeOfDestinationSpecified {
            get {
                return this.dateAndTimeOfValidationOfChangeOfDestinationFieldSpecified;
            }
            set {
                this.dateAndTimeOfValidationOfChangeOfDestinationFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    public sealed partial class DestinationChangedType {

        private string destinationTypeCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string DestinationTypeCode {
            get {
                return this.destinationTypeCodeField;
            }
            set {
                this.destinationTypeCodeField = value;
            }
        }

        private TraderType newConsigneeTraderField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TraderType NewConsigneeTrader {
            get {
                return this.newConsigneeTraderField;
            }
            set {
                this.newConsigneeTraderField = value;
            }
        }

        private TraderType deliveryPlaceTraderField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TraderType DeliveryPlaceTrader {
            get {
                return this.deliveryPlaceTraderField;
            }
            set {
                this.deliveryPlaceTraderField = value;
            }
        }

        private CustomsOfficeType deliveryPlaceCustomsOfficeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CustomsOfficeType DeliveryPlaceCustomsOffice {
            get {
                return this.deliveryPlaceCustomsOfficeField;
            }
            set {
                this.deliveryPlaceCustomsOfficeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    public sealed partial class CustomsOfficeType {

        private string referenceNumberField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE813:V3.13")]
    public sealed partial class TraderType : Messages._Interfaces.IConsigneeTraderType, Messages._Interfaces.IDeliveryPlaceTraderType {

        private string traderidField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string Traderid {
            get {
                return this.traderidField;
            }
            set {
                this.traderidField = value;
            }
        }

        private string traderNameField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string TraderName {
            get {
                return this.traderNameField;
            }
            set {
                this.traderNameField = value;
            }
        }

        private string streetNameField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string StreetName {
            get {
                return this.streetNameField;
            }
            set {
                this.streetNameField = value;
            }
        }

        private string streetNumberField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string StreetNumber {
            get {
                return this.streetNumberField;
            }
            set {
                this.streetNumberField = value;
            }
        }

        private string postcodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
            }
        }

        private string cityField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }

        private string eoriNumberField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=6)]
        public string EoriNumber {
            get {
                return this.eoriNumberField;
            }
            set {
                this.eoriNumberField = value;
            }
        }

        private string languageField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
    }
}
