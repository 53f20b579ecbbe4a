namespace Gallatro.Emcs.Common.MessagesModel.Business.IE819 {
    using System.Xml.Serialization;

    // IE819 (alert lub odrzucenie e-AD).

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
    [System.Xml.Serialization.XmlRootAttribute("IE819", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13", IsNullable=false)]
    public sealed partial class IE819Type : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IIEMessage {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
    public sealed partial class BodyType {

        private AlertOrRejectionOfEADESADType alertOrRejectionOfEADESADField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AlertOrRejectionOfEADESADType AlertOrRejectionOfEADESAD {
            get {
                return this.alertOrRejectionOfEADESADField;
            }
            set {
                this.alertOrRejectionOfEADESADField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
    public sealed partial class AlertOrRejectionOfEADESADType {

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

        private ExciseMovementType exciseMovementField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ExciseMovementType ExciseMovement {
            get {
                return this.exciseMovementField;
            }
            set {
                this.exciseMovementField = value;
            }
        }

        private AlertOrRejectionType alertOrRejectionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AlertOrRejectionType AlertOrRejection {
            get {
                return this.alertOrRejectionField;
            }
            set {
                this.alertOrRejectionField = value;
            }
        }

        private AlertOrRejectionOfEadEsadReasonType[] alertOrRejectionOfEadEsadReasonField;

        [System.Xml.Serialization.XmlElementAttribute("AlertOrRejectionOfEadEsadReason", Order=3)]
        public AlertOrRejectionOfEadEsadReasonType[] AlertOrRejectionOfEadEsadReason {
            get {
                return this.alertOrRejectionOfEadEsadReasonField;
            }
            set {
                this.alertOrRejectionOfEadEsadReasonField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
    public sealed partial class AttributesType {

        private Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType dateAndTimeOfValidationOfAlertRejectionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType DateAndTimeOfValidationOfAlertRejection {
            get {
                return this.dateAndTimeOfValidationOfAlertRejectionField;
            }
            set {
                this.dateAndTimeOfValidationOfAlertRejectionField = value;
            }
        }

        private bool dateAndTimeOfValidationOfAlertRejectionFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateAndTimeOfValidationOfAlertRejectionSpecified {
            get {
                return this.dateAndTimeOfValidationOfAlertRejectionFieldSpecified;
            }
            set {
                this.dateAndTimeOfValidationOfAlertRejectionFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
    public sealed partial class AlertOrRejectionType {

        private Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType dateOfAlertOrRejectionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateOfAlertOrRejection {
            get {
                return this.dateOfAlertOrRejectionField;
            }
            set {
                this.dateOfAlertOrRejectionField = value;
            }
        }

        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag eadEsadRejectedFlagField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag EadEsadRejectedFlag {
            get {
                return this.eadEsadRejectedFlagField;
            }
            set {
                this.eadEsadRejectedFlagField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
    public sealed partial class AlertOrRejectionOfEadEsadReasonType {

        private string alertOrRejectionOfMovementReasonCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string AlertOrRejectionOfMovementReasonCode {
            get {
                return this.alertOrRejectionOfMovementReasonCodeField;
            }
            set {
                this.alertOrRejectionOfMovementReasonCodeField = value;
            }
        }

        private LSDComplementaryInformationType complementaryInformationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LSDComplementaryInformationType ComplementaryInformation {
            get {
                return this.complementaryInformationField;
            }
            set {
                this.complementaryInformationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE819:V3.13")]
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
