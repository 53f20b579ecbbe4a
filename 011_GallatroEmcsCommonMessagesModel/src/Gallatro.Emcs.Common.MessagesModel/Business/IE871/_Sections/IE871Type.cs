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

        private ConsigneeTraderType consigneeTraderField;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ConsigneeTraderType ConsigneeTrader {
            get {
                return this.consigneeTraderField;
            }
            set {
                this.consigneeTraderField = value;
            }
        }

        private ConsignorTraderType consignorTraderField;

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ConsignorTraderType ConsignorTrader {
            get {
                return this.consignorTraderField;
            }
            set {
                this.consignorTraderField = value;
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
    public sealed partial class ConsigneeTraderType : Messages._Interfaces.IConsigneeTraderType, Messages._Interfaces.IDeliveryPlaceTraderType {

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE871:V3.13")]
    public sealed partial class ConsignorTraderType : Messages._Interfaces.IConsignorTraderType, Messages._Interfaces.IDeliveryPlaceTraderType {

        private string traderExciseNumberField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string TraderExciseNumber {
            get {
                return this.traderExciseNumberField;
            }
            set {
                this.traderExciseNumberField = value;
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

        /// <summary>
        ///     Identyfikator podmiotu w kontrolkach podmiotów formularzy: numer akcyzowy (TraderExciseNumber).
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Traderid {
            get {
                return this.TraderExciseNumber;
            }
            set {
                this.TraderExciseNumber = value;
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
