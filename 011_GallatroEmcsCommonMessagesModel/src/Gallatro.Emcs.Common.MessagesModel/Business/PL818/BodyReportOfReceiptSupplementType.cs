namespace Gallatro.Emcs.Common.MessagesModel.Business.PL818
{
    using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
    using Gallatro.Emcs.Common.MessagesModel.Business.EMCSTypes;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/")]
    public sealed class BodyReportOfReceiptSupplementType
    {
        
        private string bodyRecordUniqueReferenceField;
        
        private Flag zeroRatedExciseTaxField;
        
        private bool zeroRatedExciseTaxFieldSpecified;
        
        private decimal maxRetailPriceField;
        
        private bool maxRetailPriceFieldSpecified;
        
        private Flag fiscalMarkUsedFlagField;
        
        private bool fiscalMarkUsedFlagFieldSpecified;
        
        private Flag biofuelContentMeetsQualityRequirementsField;
        
        private bool biofuelContentMeetsQualityRequirementsFieldSpecified;
        
        private Flag notColouredRedAndMarkedFuelOilsField;
        
        private bool notColouredRedAndMarkedFuelOilsFieldSpecified;
        
        private Flag notColouredBlueAndMarkedFuelOilsField;
        
        private bool notColouredBlueAndMarkedFuelOilsFieldSpecified;
        
        private FuelTypeType fuelTypeField;
        
        private bool fuelTypeFieldSpecified;
        
        private decimal additionalQuantityField;
        
        private bool additionalQuantityFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string BodyRecordUniqueReference
        {
            get
            {
                return this.bodyRecordUniqueReferenceField;
            }
            set
            {
                this.bodyRecordUniqueReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Flag ZeroRatedExciseTax
        {
            get
            {
                return this.zeroRatedExciseTaxField;
            }
            set
            {
                this.zeroRatedExciseTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZeroRatedExciseTaxSpecified
        {
            get
            {
                return this.zeroRatedExciseTaxFieldSpecified;
            }
            set
            {
                this.zeroRatedExciseTaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal MaxRetailPrice
        {
            get
            {
                return this.maxRetailPriceField;
            }
            set
            {
                this.maxRetailPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxRetailPriceSpecified
        {
            get
            {
                return this.maxRetailPriceFieldSpecified;
            }
            set
            {
                this.maxRetailPriceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Flag FiscalMarkUsedFlag
        {
            get
            {
                return this.fiscalMarkUsedFlagField;
            }
            set
            {
                this.fiscalMarkUsedFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiscalMarkUsedFlagSpecified
        {
            get
            {
                return this.fiscalMarkUsedFlagFieldSpecified;
            }
            set
            {
                this.fiscalMarkUsedFlagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Flag BiofuelContentMeetsQualityRequirements
        {
            get
            {
                return this.biofuelContentMeetsQualityRequirementsField;
            }
            set
            {
                this.biofuelContentMeetsQualityRequirementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BiofuelContentMeetsQualityRequirementsSpecified
        {
            get
            {
                return this.biofuelContentMeetsQualityRequirementsFieldSpecified;
            }
            set
            {
                this.biofuelContentMeetsQualityRequirementsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Flag NotColouredRedAndMarkedFuelOils
        {
            get
            {
                return this.notColouredRedAndMarkedFuelOilsField;
            }
            set
            {
                this.notColouredRedAndMarkedFuelOilsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotColouredRedAndMarkedFuelOilsSpecified
        {
            get
            {
                return this.notColouredRedAndMarkedFuelOilsFieldSpecified;
            }
            set
            {
                this.notColouredRedAndMarkedFuelOilsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Flag NotColouredBlueAndMarkedFuelOils
        {
            get
            {
                return this.notColouredBlueAndMarkedFuelOilsField;
            }
            set
            {
                this.notColouredBlueAndMarkedFuelOilsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotColouredBlueAndMarkedFuelOilsSpecified
        {
            get
            {
                return this.notColouredBlueAndMarkedFuelOilsFieldSpecified;
            }
            set
            {
                this.notColouredBlueAndMarkedFuelOilsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FuelTypeType FuelType
        {
            get
            {
                return this.fuelTypeField;
            }
            set
            {
                this.fuelTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FuelTypeSpecified
        {
            get
            {
                return this.fuelTypeFieldSpecified;
            }
            set
            {
                this.fuelTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal AdditionalQuantity
        {
            get
            {
                return this.additionalQuantityField;
            }
            set
            {
                this.additionalQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalQuantitySpecified
        {
            get
            {
                return this.additionalQuantityFieldSpecified;
            }
            set
            {
                this.additionalQuantityFieldSpecified = value;
            }
        }
    }
}
