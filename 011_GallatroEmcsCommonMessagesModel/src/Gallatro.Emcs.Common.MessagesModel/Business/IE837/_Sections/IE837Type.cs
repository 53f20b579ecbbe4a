namespace Gallatro.Emcs.Common.MessagesModel.Business.IE837 {
    using System.Xml.Serialization;

    // IE837 (wyjaśnienie przyczyn opóźnienia).

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13")]
    [System.Xml.Serialization.XmlRootAttribute("IE837", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13", IsNullable=false)]
    public sealed partial class IE837Type : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IIEMessage {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13")]
    public sealed partial class BodyType {

        private ExplanationOnDelayForDeliveryType explanationOnDelayForDeliveryField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExplanationOnDelayForDeliveryType ExplanationOnDelayForDelivery {
            get {
                return this.explanationOnDelayForDeliveryField;
            }
            set {
                this.explanationOnDelayForDeliveryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13")]
    public sealed partial class ExplanationOnDelayForDeliveryType {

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

        private ExciseMovementType exciseMovementEadField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ExciseMovementType ExciseMovementEad {
            get {
                return this.exciseMovementEadField;
            }
            set {
                this.exciseMovementEadField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13")]
    public sealed partial class AttributesType {

        private string submitterIdentificationField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string SubmitterIdentification {
            get {
                return this.submitterIdentificationField;
            }
            set {
                this.submitterIdentificationField = value;
            }
        }

        private string submitterTypeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string SubmitterType {
            get {
                return this.submitterTypeField;
            }
            set {
                this.submitterTypeField = value;
            }
        }

        private string explanationCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string ExplanationCode {
            get {
                return this.explanationCodeField;
            }
            set {
                this.explanationCodeField = value;
            }
        }

        private LSDComplementaryInformationType complementaryInformationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LSDComplementaryInformationType ComplementaryInformation {
            get {
                return this.complementaryInformationField;
            }
            set {
                this.complementaryInformationField = value;
            }
        }

        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.MessageRoleCode messageRoleField;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.MessageRoleCode MessageRole {
            get {
                return this.messageRoleField;
            }
            set {
                this.messageRoleField = value;
            }
        }

        private Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType dateAndTimeOfValidationOfExplanationOnDelayField;

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType DateAndTimeOfValidationOfExplanationOnDelay {
            get {
                return this.dateAndTimeOfValidationOfExplanationOnDelayField;
            }
            set {
                this.dateAndTimeOfValidationOfExplanationOnDelayField = value;
            }
        }

        private bool dateAndTimeOfValidationOfExplanationOnDelayFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateAndTimeOfValidationOfExplanationOnDelaySpecified {
            get {
                return this.dateAndTimeOfValidationOfExplanationOnDelayFieldSpecified;
            }
            set {
                this.dateAndTimeOfValidationOfExplanationOnDelayFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13")]
    public sealed partial class ExciseMovementType : Messages._Interfaces.IExciseMovementEadType {

        private string administrativeReferenceCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string AdministrativeReferenceCode {
            get {
                return this.administrativeReferenceCodeField;
            }
            set {
                this.administrativeReferenceCodeField = value;
            }
        }

        private string sequenceNumberField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE837:V3.13")]
    public sealed partial class LSDComplementaryInformationType {

        private string languageField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
