using Gallatro.Emcs.Common.MessagesModel.Business.EMCSTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
using System;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.PL825
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL825/2025/02/")]
    public sealed partial class BodyEadType
    {
        private string bodyRecordUniqueReferenceField;

        private string exciseProductCodeField;

        private string cnCodeField;

        private decimal quantityField;

        private decimal additionalQuantityField;

        private bool additionalQuantityFieldSpecified;

        private decimal grossMassField;

        private decimal netMassField;

        private FuelTypeType fuelTypeField;

        private bool fuelTypeFieldSpecified;

        private Flag notColouredRedAndMarkedFuelOilsField;

        private bool notColouredRedAndMarkedFuelOilsFieldSpecified;

        private Flag notColouredBlueAndMarkedFuelOilsField;

        private bool notColouredBlueAndMarkedFuelOilsFieldSpecified;

        private Flag biofuelContentMeetsQualityRequirementsField;

        private bool biofuelContentMeetsQualityRequirementsFieldSpecified;

        private LSDFiscalMarkType fiscalMarkField;

        private Flag fiscalMarkUsedFlagField;

        private bool fiscalMarkUsedFlagFieldSpecified;

        private decimal densityField;

        private bool densityFieldSpecified;

        private LSDCommercialDescriptionType commercialDescriptionField;

        private LSDBrandNameOfProductsType brandNameOfProductsField;

        private PackageType[] packageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string ExciseProductCode
        {
            get
            {
                return this.exciseProductCodeField;
            }
            set
            {
                this.exciseProductCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string CnCode
        {
            get
            {
                return this.cnCodeField;
            }
            set
            {
                this.cnCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public decimal Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public decimal GrossMass
        {
            get
            {
                return this.grossMassField;
            }
            set
            {
                this.grossMassField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public decimal NetMass
        {
            get
            {
                return this.netMassField;
            }
            set
            {
                this.netMassField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public LSDFiscalMarkType FiscalMark
        {
            get
            {
                return this.fiscalMarkField;
            }
            set
            {
                this.fiscalMarkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public decimal Density
        {
            get
            {
                return this.densityField;
            }
            set
            {
                this.densityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DensitySpecified
        {
            get
            {
                return this.densityFieldSpecified;
            }
            set
            {
                this.densityFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public LSDCommercialDescriptionType CommercialDescription
        {
            get
            {
                return this.commercialDescriptionField;
            }
            set
            {
                this.commercialDescriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public LSDBrandNameOfProductsType BrandNameOfProducts
        {
            get
            {
                return this.brandNameOfProductsField;
            }
            set
            {
                this.brandNameOfProductsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Package", Order = 16)]
        public PackageType[] Package
        {
            get
            {
                return this.packageField;
            }
            set
            {
                this.packageField = value;
            }
        }
    }
}
