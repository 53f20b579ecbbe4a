namespace Gallatro.Emcs.Common.MessagesModel.Business.PL816 {
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.MessagesModel.Business.EMCSTypes;
    using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/")]
    public sealed partial class BodyEsadType {
        
        private string bodyRecordUniqueReferenceField;
        
        private string exciseProductCodeField;
        
        private string cnCodeField;
        
        private decimal additionalQuantityField;
        
        private bool additionalQuantityFieldSpecified;
        
        private decimal alcoholicStrengthByVolumeInPercentageField;
        
        private bool alcoholicStrengthByVolumeInPercentageFieldSpecified;
        
        private decimal degreePlatoField;
        
        private bool degreePlatoFieldSpecified;
        
        private FuelTypeType fuelTypeField;
        
        private bool fuelTypeFieldSpecified;
        
        private Flag notColouredRedAndMarkedFuelOilsField;
        
        private bool notColouredRedAndMarkedFuelOilsFieldSpecified;
        
        private Flag notColouredBlueAndMarkedFuelOilsField;
        
        private bool notColouredBlueAndMarkedFuelOilsFieldSpecified;
        
        private Flag biofuelContentMeetsQualityRequirementsField;
        
        private bool biofuelContentMeetsQualityRequirementsFieldSpecified;
        
        private decimal maxRetailPriceField;
        
        private bool maxRetailPriceFieldSpecified;
        
        private Flag fiscalMarkUsedFlagField;
        
        private bool fiscalMarkUsedFlagFieldSpecified;
        
        private string sizeOfProducerField;
        
        private Flag zeroRatedExciseTaxField;
        
        private bool zeroRatedExciseTaxFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string BodyRecordUniqueReference {
            get {
                return this.bodyRecordUniqueReferenceField;
            }
            set {
                this.bodyRecordUniqueReferenceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string ExciseProductCode {
            get {
                return this.exciseProductCodeField;
            }
            set {
                this.exciseProductCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string CnCode {
            get {
                return this.cnCodeField;
            }
            set {
                this.cnCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal AdditionalQuantity {
            get {
                return this.additionalQuantityField;
            }
            set {
                this.additionalQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalQuantitySpecified {
            get {
                return this.additionalQuantityFieldSpecified;
            }
            set {
                this.additionalQuantityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal AlcoholicStrengthByVolumeInPercentage {
            get {
                return this.alcoholicStrengthByVolumeInPercentageField;
            }
            set {
                this.alcoholicStrengthByVolumeInPercentageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlcoholicStrengthByVolumeInPercentageSpecified {
            get {
                return this.alcoholicStrengthByVolumeInPercentageFieldSpecified;
            }
            set {
                this.alcoholicStrengthByVolumeInPercentageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal DegreePlato {
            get {
                return this.degreePlatoField;
            }
            set {
                this.degreePlatoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DegreePlatoSpecified {
            get {
                return this.degreePlatoFieldSpecified;
            }
            set {
                this.degreePlatoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FuelTypeType FuelType {
            get {
                return this.fuelTypeField;
            }
            set {
                this.fuelTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FuelTypeSpecified {
            get {
                return this.fuelTypeFieldSpecified;
            }
            set {
                this.fuelTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Flag NotColouredRedAndMarkedFuelOils {
            get {
                return this.notColouredRedAndMarkedFuelOilsField;
            }
            set {
                this.notColouredRedAndMarkedFuelOilsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotColouredRedAndMarkedFuelOilsSpecified {
            get {
                return this.notColouredRedAndMarkedFuelOilsFieldSpecified;
            }
            set {
                this.notColouredRedAndMarkedFuelOilsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Flag NotColouredBlueAndMarkedFuelOils {
            get {
                return this.notColouredBlueAndMarkedFuelOilsField;
            }
            set {
                this.notColouredBlueAndMarkedFuelOilsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotColouredBlueAndMarkedFuelOilsSpecified {
            get {
                return this.notColouredBlueAndMarkedFuelOilsFieldSpecified;
            }
            set {
                this.notColouredBlueAndMarkedFuelOilsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Flag BiofuelContentMeetsQualityRequirements {
            get {
                return this.biofuelContentMeetsQualityRequirementsField;
            }
            set {
                this.biofuelContentMeetsQualityRequirementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BiofuelContentMeetsQualityRequirementsSpecified {
            get {
                return this.biofuelContentMeetsQualityRequirementsFieldSpecified;
            }
            set {
                this.biofuelContentMeetsQualityRequirementsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public decimal MaxRetailPrice {
            get {
                return this.maxRetailPriceField;
            }
            set {
                this.maxRetailPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxRetailPriceSpecified {
            get {
                return this.maxRetailPriceFieldSpecified;
            }
            set {
                this.maxRetailPriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Flag FiscalMarkUsedFlag {
            get {
                return this.fiscalMarkUsedFlagField;
            }
            set {
                this.fiscalMarkUsedFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiscalMarkUsedFlagSpecified {
            get {
                return this.fiscalMarkUsedFlagFieldSpecified;
            }
            set {
                this.fiscalMarkUsedFlagFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=12)]
        public string SizeOfProducer {
            get {
                return this.sizeOfProducerField;
            }
            set {
                this.sizeOfProducerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Flag ZeroRatedExciseTax {
            get {
                return this.zeroRatedExciseTaxField;
            }
            set {
                this.zeroRatedExciseTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZeroRatedExciseTaxSpecified {
            get {
                return this.zeroRatedExciseTaxFieldSpecified;
            }
            set {
                this.zeroRatedExciseTaxFieldSpecified = value;
            }
        }
    }
}
