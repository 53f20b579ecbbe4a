namespace Gallatro.Emcs.Common.MessagesModel.Business.PL733
{
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class CountryType {
        
        private string countryCodeField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class DelayExplanationType {
        
        private string delayExplanationCodeField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string DelayExplanationCode {
            get {
                return this.delayExplanationCodeField;
            }
            set {
                this.delayExplanationCodeField = value;
            }
        }
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class EventSubmittingPersonType {
        
        private string submittingPersonCodeField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string SubmittingPersonCode {
            get {
                return this.submittingPersonCodeField;
            }
            set {
                this.submittingPersonCodeField = value;
            }
        }
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class EventTypeType {
        
        private string eventTypeCodeField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string EventTypeCode {
            get {
                return this.eventTypeCodeField;
            }
            set {
                this.eventTypeCodeField = value;
            }
        }
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class EvidenceTypeType {
        
        private string evidenceTypeCodeField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string EvidenceTypeCode {
            get {
                return this.evidenceTypeCodeField;
            }
            set {
                this.evidenceTypeCodeField = value;
            }
        }
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class ExciseProductsCategoryType {
        
        private string exciseProductsCategoryCodeField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string ExciseProductsCategoryCode {
            get {
                return this.exciseProductsCategoryCodeField;
            }
            set {
                this.exciseProductsCategoryCodeField = value;
            }
        }
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class ExciseProductType {
        
        private string exciseProductsCategoryCodeField;
        
        private string exciseProductCodeField;
        
        private string unitOfMeasureCodeField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag alcoholicStrengthApplicabilityFlagField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag degreePlatoApplicabilityFlagField;
        
        private Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag densityApplicabilityFlagField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string ExciseProductsCategoryCode {
            get {
                return this.exciseProductsCategoryCodeField;
            }
            set {
                this.exciseProductsCategoryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string ExciseProductCode {
            get {
                return this.exciseProductCodeField;
            }
            set {
                this.exciseProductCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string UnitOfMeasureCode {
            get {
                return this.unitOfMeasureCodeField;
            }
            set {
                this.unitOfMeasureCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag AlcoholicStrengthApplicabilityFlag {
            get {
                return this.alcoholicStrengthApplicabilityFlagField;
            }
            set {
                this.alcoholicStrengthApplicabilityFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag DegreePlatoApplicabilityFlag {
            get {
                return this.degreePlatoApplicabilityFlagField;
            }
            set {
                this.degreePlatoApplicabilityFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag DensityApplicabilityFlag {
            get {
                return this.densityApplicabilityFlagField;
            }
            set {
                this.densityApplicabilityFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class ExternalListOfCodesType {
        
        private UnitOfMeasureType[] unitOfMeasureField;
        
        private LanguageCodeType[] languageCodeField;
        
        private NationalAdministrationType[] nationalAdministrationField;
        
        private NationalAdministrationDegreePlatoType[] nationalAdministrationDegreePlatoField;
        
        private CountryType[] countryField;
        
        private PackagingCodeType[] packagingCodeField;
        
        private UnsatisfactoryReasonType[] unsatisfactoryReasonField;
        
        private EventTypeType[] eventTypeField;
        
        private EvidenceTypeType[] evidenceTypeField;
        
        private ReasonForInterruptionType[] reasonForInterruptionField;
        
        private TransportModeType[] transportModeField;
        
        private TransportUnitType[] transportUnitField;
        
        private WineGrowingZoneType[] wineGrowingZoneField;
        
        private WineOperationType[] wineOperationField;
        
        private ExciseProductsCategoryType[] exciseProductsCategoryField;
        
        private ExciseProductType[] exciseProductField;
        
        private EventSubmittingPersonType[] eventSubmittingPersonField;
        
        private CnCodeType[] cnCodeField;
        
        private CorrespondenceCnCodeExciseProductType[] correspondenceCnCodeExciseProductField;
        
        private CancellationReasonType[] cancellationReasonField;
        
        private AlertOrRejectionOfEadEsadReasonType[] alertOrRejectionOfEadEsadReasonField;
        
        private DelayExplanationType[] delayExplanationField;
        
        private ExciseProductType[] polishExciseProductField;
        
        private CnCodeType[] polishCnCodeField;
        
        private CorrespondenceCnCodeExciseProductType[] polishCorrespondenceCnCodeExciseProductField;
        
        private UnitOfMeasureType[] additionalUnitOfMeasureField;
        
        private MaximumJourneyTimeParametersType[] maximumJourneyTimeParametersField;
        
        private MemberStateType[] memberStateAllowingSplittingOnItsTerritoryField;
        
        private TypeOfDocumentType[] typeOfDocumentField;
        
        private ManualClosureRequestReasonType[] manualClosureRequestReasonField;
        
        private ManualClosureRejectionReasonType[] manualClosureRejectionReasonField;
        
        [System.Xml.Serialization.XmlElementAttribute("UnitOfMeasure", Order=0)]
        public UnitOfMeasureType[] UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LanguageCode", Order=1)]
        public LanguageCodeType[] LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NationalAdministration", Order=2)]
        public NationalAdministrationType[] NationalAdministration {
            get {
                return this.nationalAdministrationField;
            }
            set {
                this.nationalAdministrationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NationalAdministrationDegreePlato", Order=3)]
        public NationalAdministrationDegreePlatoType[] NationalAdministrationDegreePlato {
            get {
                return this.nationalAdministrationDegreePlatoField;
            }
            set {
                this.nationalAdministrationDegreePlatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Country", Order=4)]
        public CountryType[] Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PackagingCode", Order=5)]
        public PackagingCodeType[] PackagingCode {
            get {
                return this.packagingCodeField;
            }
            set {
                this.packagingCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UnsatisfactoryReason", Order=6)]
        public UnsatisfactoryReasonType[] UnsatisfactoryReason {
            get {
                return this.unsatisfactoryReasonField;
            }
            set {
                this.unsatisfactoryReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EventType", Order=7)]
        public EventTypeType[] EventType {
            get {
                return this.eventTypeField;
            }
            set {
                this.eventTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EvidenceType", Order=8)]
        public EvidenceTypeType[] EvidenceType {
            get {
                return this.evidenceTypeField;
            }
            set {
                this.evidenceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReasonForInterruption", Order=9)]
        public ReasonForInterruptionType[] ReasonForInterruption {
            get {
                return this.reasonForInterruptionField;
            }
            set {
                this.reasonForInterruptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TransportMode", Order=10)]
        public TransportModeType[] TransportMode {
            get {
                return this.transportModeField;
            }
            set {
                this.transportModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TransportUnit", Order=11)]
        public TransportUnitType[] TransportUnit {
            get {
                return this.transportUnitField;
            }
            set {
                this.transportUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WineGrowingZone", Order=12)]
        public WineGrowingZoneType[] WineGrowingZone {
            get {
                return this.wineGrowingZoneField;
            }
            set {
                this.wineGrowingZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WineOperation", Order=13)]
        public WineOperationType[] WineOperation {
            get {
                return this.wineOperationField;
            }
            set {
                this.wineOperationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExciseProductsCategory", Order=14)]
        public ExciseProductsCategoryType[] ExciseProductsCategory {
            get {
                return this.exciseProductsCategoryField;
            }
            set {
                this.exciseProductsCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExciseProduct", Order=15)]
        public ExciseProductType[] ExciseProduct {
            get {
                return this.exciseProductField;
            }
            set {
                this.exciseProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EventSubmittingPerson", Order=16)]
        public EventSubmittingPersonType[] EventSubmittingPerson {
            get {
                return this.eventSubmittingPersonField;
            }
            set {
                this.eventSubmittingPersonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CnCode", Order=17)]
        public CnCodeType[] CnCode {
            get {
                return this.cnCodeField;
            }
            set {
                this.cnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CorrespondenceCnCodeExciseProduct", Order=18)]
        public CorrespondenceCnCodeExciseProductType[] CorrespondenceCnCodeExciseProduct {
            get {
                return this.correspondenceCnCodeExciseProductField;
            }
            set {
                this.correspondenceCnCodeExciseProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CancellationReason", Order=19)]
        public CancellationReasonType[] CancellationReason {
            get {
                return this.cancellationReasonField;
            }
            set {
                this.cancellationReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AlertOrRejectionOfEadEsadReason", Order=20)]
        public AlertOrRejectionOfEadEsadReasonType[] AlertOrRejectionOfEadEsadReason {
            get {
                return this.alertOrRejectionOfEadEsadReasonField;
            }
            set {
                this.alertOrRejectionOfEadEsadReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DelayExplanation", Order=21)]
        public DelayExplanationType[] DelayExplanation {
            get {
                return this.delayExplanationField;
            }
            set {
                this.delayExplanationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PolishExciseProduct", Order=22)]
        public ExciseProductType[] PolishExciseProduct {
            get {
                return this.polishExciseProductField;
            }
            set {
                this.polishExciseProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PolishCnCode", Order=23)]
        public CnCodeType[] PolishCnCode {
            get {
                return this.polishCnCodeField;
            }
            set {
                this.polishCnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PolishCorrespondenceCnCodeExciseProduct", Order=24)]
        public CorrespondenceCnCodeExciseProductType[] PolishCorrespondenceCnCodeExciseProduct {
            get {
                return this.polishCorrespondenceCnCodeExciseProductField;
            }
            set {
                this.polishCorrespondenceCnCodeExciseProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalUnitOfMeasure", Order=25)]
        public UnitOfMeasureType[] AdditionalUnitOfMeasure {
            get {
                return this.additionalUnitOfMeasureField;
            }
            set {
                this.additionalUnitOfMeasureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MaximumJourneyTimeParameters", Order=26)]
        public MaximumJourneyTimeParametersType[] MaximumJourneyTimeParameters {
            get {
                return this.maximumJourneyTimeParametersField;
            }
            set {
                this.maximumJourneyTimeParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MemberStateAllowingSplittingOnItsTerritory", Order=27)]
        public MemberStateType[] MemberStateAllowingSplittingOnItsTerritory {
            get {
                return this.memberStateAllowingSplittingOnItsTerritoryField;
            }
            set {
                this.memberStateAllowingSplittingOnItsTerritoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TypeOfDocument", Order=28)]
        public TypeOfDocumentType[] TypeOfDocument {
            get {
                return this.typeOfDocumentField;
            }
            set {
                this.typeOfDocumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ManualClosureRequestReason", Order=29)]
        public ManualClosureRequestReasonType[] ManualClosureRequestReason {
            get {
                return this.manualClosureRequestReasonField;
            }
            set {
                this.manualClosureRequestReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ManualClosureRejectionReason", Order=30)]
        public ManualClosureRejectionReasonType[] ManualClosureRejectionReason {
            get {
                return this.manualClosureRejectionReasonField;
            }
            set {
                this.manualClosureRejectionReasonField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class LanguageCodeType {
        
        private string languageCodeField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
            }
        }
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class LSDDescriptionType {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class ManualClosureRejectionReasonType {
        
        private string manualClosureRejectionReasonCodeField;
        
        private ActionType actionField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string ManualClosureRejectionReasonCode {
            get {
                return this.manualClosureRejectionReasonCodeField;
            }
            set {
                this.manualClosureRejectionReasonCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class ManualClosureRequestReasonType {
        
        private string manualClosureRequestReasonCodeField;
        
        private ActionType actionField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string ManualClosureRequestReasonCode {
            get {
                return this.manualClosureRequestReasonCodeField;
            }
            set {
                this.manualClosureRequestReasonCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ActionType Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public LSDDescriptionType[] LanguageSpecificData {
            get {
                return this.languageSpecificDataField;
            }
            set {
                this.languageSpecificDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class MaximumJourneyTimeParametersType {
        
        private string maximumJourneyTimeField;
        
        private string transportModeCodeField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string MaximumJourneyTime {
            get {
                return this.maximumJourneyTimeField;
            }
            set {
                this.maximumJourneyTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string TransportModeCode {
            get {
                return this.transportModeCodeField;
            }
            set {
                this.transportModeCodeField = value;
            }
        }
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class MemberStateType {
        
        private string memberStateCodeField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string MemberStateCode {
            get {
                return this.memberStateCodeField;
            }
            set {
                this.memberStateCodeField = value;
            }
        }
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class NationalAdministrationDegreePlatoType {
        
        private string nationalAdministrationDegreePlatoCodeField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string NationalAdministrationDegreePlatoCode {
            get {
                return this.nationalAdministrationDegreePlatoCodeField;
            }
            set {
                this.nationalAdministrationDegreePlatoCodeField = value;
            }
        }
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL733/2025/02/")]
    public sealed partial class NationalAdministrationType {
        
        private string nationalAdministrationCodeField;
        
        private LSDDescriptionType[] languageSpecificDataField;
        
        private ActionType actionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string NationalAdministrationCode {
            get {
                return this.nationalAdministrationCodeField;
            }
            set {
                this.nationalAdministrationCodeField = value;
            }
        }
        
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
