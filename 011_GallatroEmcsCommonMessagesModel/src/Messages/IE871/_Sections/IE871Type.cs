namespace Gallatro.Emcs.Common.MessagesModel.Business.IE871 {
    using System.Xml.Serialization;

    // IE871 (wyjaśnienie przyczyn niedoborów).

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
    [System.Xml.Serialization.XmlRootAttribute("IE871", Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13", IsNullable=false)]
    public sealed partial class IE871Type : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IIEMessage {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
    public sealed partial class BodyType {

        private ExplanationOnReasonForShortageType explanationOnReasonForShortageField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExplanationOnReasonForShortageType ExplanationOnReasonForShortage {
            get {
                return this.explanationOnReasonForShortageField;
            }
            set {
                this.explanationOnReasonForShortageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
    public sealed partial class ExplanationOnReasonForShortageType {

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

        private AnalysisType analysisField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AnalysisType Analysis {
            get {
                return this.analysisField;
            }
            set {
                this.analysisField = value;
            }
        }

        private BodyAnalysisType[] bodyAnalysisField;

        [System.Xml.Serialization.XmlElementAttribute("BodyAnalysis", Order=3)]
        public BodyAnalysisType[] BodyAnalysis {
            get {
                return this.bodyAnalysisField;
            }
            set {
                this.bodyAnalysisField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
    public sealed partial class AttributesType {

        private string submitterTypeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string SubmitterType {
            get {
                return this.submitterTypeField;
            }
            set {
                this.submitterTypeField = value;
            }
        }

        private Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType dateAndTimeOfValidationOfExplanationOnShortageField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateTimeType DateAndTimeOfValidationOfExplanationOnShortage {
            get {
                return this.dateAndTimeOfValidationOfExplanationOnShortageField;
            }
            set {
                this.dateAndTimeOfValidationOfExplanationOnShortageField = value;
            }
        }

        private bool dateAndTimeOfValidationOfExplanationOnShortageFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateAndTimeOfValidationOfExplanationOnShortageSpecified {
            get {
                return this.dateAndTimeOfValidationOfExplanationOnShortageFieldSpecified;
            }
            set {
                this.dateAndTimeOfValidationOfExplanationOnShortageFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
    public sealed partial class AnalysisType {

        private Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType dateOfAnalysisField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Gallatro.Emcs.Common.MessagesModel.Business.Types.DateType DateOfAnalysis {
            get {
                return this.dateOfAnalysisField;
            }
            set {
                this.dateOfAnalysisField = value;
            }
        }

        private LSDComplementaryInformationType globalExplanationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LSDComplementaryInformationType GlobalExplanation {
            get {
                return this.globalExplanationField;
            }
            set {
                this.globalExplanationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
    public sealed partial class BodyAnalysisType {

        private string exciseProductCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string ExciseProductCode {
            get {
                return this.exciseProductCodeField;
            }
            set {
                this.exciseProductCodeField = value;
            }
        }

        private string bodyRecordUniqueReferenceField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string BodyRecordUniqueReference {
            get {
                return this.bodyRecordUniqueReferenceField;
            }
            set {
                this.bodyRecordUniqueReferenceField = value;
            }
        }

        private LSDComplementaryInformationType explanationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LSDComplementaryInformationType Explanation {
            get {
                return this.explanationField;
            }
            set {
                this.explanationField = value;
            }
        }

        private decimal actualQuantityField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal ActualQuantity {
            get {
                return this.actualQuantityField;
            }
            set {
                this.actualQuantityField = value;
            }
        }

        private bool actualQuantityFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualQuantitySpecified {
            get {
                return this.actualQuantityFieldSpecified;
            }
            set {
                this.actualQuantityFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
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
