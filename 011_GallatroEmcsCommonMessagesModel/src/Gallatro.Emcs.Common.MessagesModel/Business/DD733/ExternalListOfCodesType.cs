namespace Gallatro.Emcs.Common.MessagesModel.Business.DD733 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EDD/DD733/2025/03/")]
    public sealed class ExternalListOfCodesType {
        
        private UnitOfMeasureType[] unitOfMeasureField;
        
        private LanguageCodeType[] languageCodeField;
        
        private NationalAdministrationType[] nationalAdministrationField;
        
        private CountryType[] countryField;
        
        private PackagingCodeType[] packagingCodeField;
        
        private UnsatisfactoryReasonType[] unsatisfactoryReasonField;
        
        private TransportModeType[] transportModeField;
        
        private TransportUnitType[] transportUnitField;
        
        private ExciseProductsCategoryType[] exciseProductsCategoryField;
        
        private ExciseProductType[] exciseProductField;
        
        private CnCodeType[] cnCodeField;
        
        private CorrespondenceCnCodeExciseProductType[] correspondenceCnCodeExciseProductField;
        
        private CancellationReasonType[] cancellationReasonField;
        
        private ExciseProductType[] polishExciseProductField;
        
        private CnCodeType[] polishCnCodeField;
        
        private CorrespondenceCnCodeExciseProductType[] polishCorrespondenceCnCodeExciseProductField;
        
        private UnitOfMeasureType[] additionalUnitOfMeasureField;
        
        private MaximumJourneyTimeParametersType[] maximumJourneyTimeParametersField;
        
        private ProductPurposeType[] productPurposeField;
        
        private ProductPurposeMappingType[] productPurposeMappingField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("Country", Order=3)]
        public CountryType[] Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PackagingCode", Order=4)]
        public PackagingCodeType[] PackagingCode {
            get {
                return this.packagingCodeField;
            }
            set {
                this.packagingCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UnsatisfactoryReason", Order=5)]
        public UnsatisfactoryReasonType[] UnsatisfactoryReason {
            get {
                return this.unsatisfactoryReasonField;
            }
            set {
                this.unsatisfactoryReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TransportMode", Order=6)]
        public TransportModeType[] TransportMode {
            get {
                return this.transportModeField;
            }
            set {
                this.transportModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TransportUnit", Order=7)]
        public TransportUnitType[] TransportUnit {
            get {
                return this.transportUnitField;
            }
            set {
                this.transportUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExciseProductsCategory", Order=8)]
        public ExciseProductsCategoryType[] ExciseProductsCategory {
            get {
                return this.exciseProductsCategoryField;
            }
            set {
                this.exciseProductsCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExciseProduct", Order=9)]
        public ExciseProductType[] ExciseProduct {
            get {
                return this.exciseProductField;
            }
            set {
                this.exciseProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CnCode", Order=10)]
        public CnCodeType[] CnCode {
            get {
                return this.cnCodeField;
            }
            set {
                this.cnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CorrespondenceCnCodeExciseProduct", Order=11)]
        public CorrespondenceCnCodeExciseProductType[] CorrespondenceCnCodeExciseProduct {
            get {
                return this.correspondenceCnCodeExciseProductField;
            }
            set {
                this.correspondenceCnCodeExciseProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CancellationReason", Order=12)]
        public CancellationReasonType[] CancellationReason {
            get {
                return this.cancellationReasonField;
            }
            set {
                this.cancellationReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PolishExciseProduct", Order=13)]
        public ExciseProductType[] PolishExciseProduct {
            get {
                return this.polishExciseProductField;
            }
            set {
                this.polishExciseProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PolishCnCode", Order=14)]
        public CnCodeType[] PolishCnCode {
            get {
                return this.polishCnCodeField;
            }
            set {
                this.polishCnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PolishCorrespondenceCnCodeExciseProduct", Order=15)]
        public CorrespondenceCnCodeExciseProductType[] PolishCorrespondenceCnCodeExciseProduct {
            get {
                return this.polishCorrespondenceCnCodeExciseProductField;
            }
            set {
                this.polishCorrespondenceCnCodeExciseProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalUnitOfMeasure", Order=16)]
        public UnitOfMeasureType[] AdditionalUnitOfMeasure {
            get {
                return this.additionalUnitOfMeasureField;
            }
            set {
                this.additionalUnitOfMeasureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MaximumJourneyTimeParameters", Order=17)]
        public MaximumJourneyTimeParametersType[] MaximumJourneyTimeParameters {
            get {
                return this.maximumJourneyTimeParametersField;
            }
            set {
                this.maximumJourneyTimeParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductPurpose", Order=18)]
        public ProductPurposeType[] ProductPurpose {
            get {
                return this.productPurposeField;
            }
            set {
                this.productPurposeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductPurposeMapping", Order=19)]
        public ProductPurposeMappingType[] ProductPurposeMapping {
            get {
                return this.productPurposeMappingField;
            }
            set {
                this.productPurposeMappingField = value;
            }
        }
    }
}
