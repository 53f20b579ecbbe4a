namespace Gallatro.Emcs.Common.MessagesModel.Business.PL733 {
    using System.Xml.Serialization;

    // PL733 (dane referencyjne e-AD): korzeń komunikatu i słowniki, których brakowało obok ExternalListOfCodesType.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    [System.Xml.Serialization.XmlRootAttribute("PL733", Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/", IsNullable=false)]
    public sealed partial class PL733Type : Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IPLMessage {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class UnitOfMeasureType {

        private string unitOfMeasureCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string UnitOfMeasureCode {
            get {
                return this.unitOfMeasureCodeField;
            }
            set {
                this.unitOfMeasureCodeField = value;
            }
        }

        private LSDDescriptionType[] languageSpecificDataField;

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
            }
        }

        private ActionType actionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class PackagingCodeType {

        private string packagingCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string PackagingCode {
            get {
                return this.packagingCodeField;
            }
            set {
                this.packagingCodeField = value;
            }
        }

        private LSDDescriptionType[] languageSpecificDataField;

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
            }
        }

        private ActionType actionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class UnsatisfactoryReasonType {

        private string unsatisfactoryReasonCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string UnsatisfactoryReasonCode {
            get {
                return this.unsatisfactoryReasonCodeField;
            }
            set {
                this.unsatisfactoryReasonCodeField = value;
            }
        }

        private LSDDescriptionType[] languageSpecificDataField;

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
            }
        }

        private ActionType actionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class ReasonForInterruptionType {

        private string reasonForInterruptionCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string ReasonForInterruptionCode {
            get {
                return this.reasonForInterruptionCodeField;
            }
            set {
                this.reasonForInterruptionCodeField = value;
            }
        }

        private LSDDescriptionType[] languageSpecificDataField;

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
            }
        }

        private ActionType actionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class TransportModeType {

        private string transportModeCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string TransportModeCode {
            get {
                return this.transportModeCodeField;
            }
            set {
                this.transportModeCodeField = value;
            }
        }

        private LSDDescriptionType[] languageSpecificDataField;

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
            }
        }

        private ActionType actionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class TransportUnitType {

        private string transportUnitCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string TransportUnitCode {
            get {
                return this.transportUnitCodeField;
            }
            set {
                this.transportUnitCodeField = value;
            }
        }

        private LSDDescriptionType[] languageSpecificDataField;

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
            }
        }

        private ActionType actionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class WineGrowingZoneType {

        private string wineGrowingZoneCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string WineGrowingZoneCode {
            get {
                return this.wineGrowingZoneCodeField;
            }
            set {
                this.wineGrowingZoneCodeField = value;
            }
        }

        private LSDDescriptionType[] languageSpecificDataField;

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
            }
        }

        private ActionType actionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class WineOperationType {

        private string wineOperationCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string WineOperationCode {
            get {
                return this.wineOperationCodeField;
            }
            set {
                this.wineOperationCodeField = value;
            }
        }

        private LSDDescriptionType[] languageSpecificDataField;

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
            }
        }

        private ActionType actionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class TypeOfDocumentType {

        private string typeOfDocumentCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string TypeOfDocumentCode {
            get {
                return this.typeOfDocumentCodeField;
            }
            set {
                this.typeOfDocumentCodeField = value;
            }
        }

        private LSDDescriptionType[] languageSpecificDataField;

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
            }
        }

        private ActionType actionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
}
