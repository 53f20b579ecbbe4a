/*
 * Maps a full e-DD item as 22 elements in fixed Order, from identifiers and quantities through
 * measurements, marks and fuel flags to repeated packages. Each optional value-typed field is
 * paired with an XmlIgnore bool XxxSpecified property, following the XmlSerializer convention. The
 * element is written only when the flag is true, and reading a present element sets the flag. Set
 * the value and its flag together, or the value is dropped on write.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.DDTypes
{
    /// <summary>
    ///     Pozycja e-DD z pełnym opisem wyrobu.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/")]
    public partial class FullBodyEDDType
    {
        [XmlElement(Order=0, DataType="token")]
        public string BodyRecordUniqueReference { get; set; }

        [XmlElement(Order=1, DataType="token")]
        public string ExciseProductCode { get; set; }

        [XmlElement(Order=2, DataType="token")]
        public string CnCode { get; set; }

        /// <summary>
        /// Has no Specified flag, so it is always written, as 0 when unset.
        /// </summary>
        [XmlElement(Order=3)]
        public decimal Quantity { get; set; }

        /// <summary>
        /// For example, GrossWeight 12.5 with GrossWeightSpecified false produces no GrossWeight
        /// element.
        /// </summary>
        [XmlElement(Order=4)]
        public decimal GrossWeight { get; set; }

        [XmlIgnore]
        public bool GrossWeightSpecified { get; set; }

        [XmlElement(Order=5)]
        public decimal NetWeight { get; set; }

        [XmlIgnore]
        public bool NetWeightSpecified { get; set; }

        [XmlElement(Order=6)]
        public decimal AlcoholicStrength { get; set; }

        [XmlIgnore]
        public bool AlcoholicStrengthSpecified { get; set; }

        [XmlElement(Order=7)]
        public decimal DegreePlato { get; set; }

        [XmlIgnore]
        public bool DegreePlatoSpecified { get; set; }

        [XmlElement(Order=8)]
        public decimal Density { get; set; }

        [XmlIgnore]
        public bool DensitySpecified { get; set; }

        [XmlElement(Order=9)]
        public LSDDDComplementaryInformation350Type FiscalMark { get; set; }

        /// <summary>
        /// A Flag enum value; even the default member is written only when
        /// FiscalMarkUsedFlagSpecified is true.
        /// </summary>
        [XmlElement(Order=10)]
        public DDEnumTypes.Flag FiscalMarkUsedFlag { get; set; }

        [XmlIgnore]
        public bool FiscalMarkUsedFlagSpecified { get; set; }

        [XmlElement(Order=11)]
        public LSDDDComplementaryInformation350Type DesignationOfOrigin { get; set; }

        /// <summary>
        /// Held as a string mapped to xs:integer, so the value is not limited to the range of an
        /// int.
        /// </summary>
        [XmlElement(Order=12, DataType="integer")]
        public string SizeOfProducer { get; set; }

        [XmlElement(Order=13)]
        public LSDDDComplementaryInformation350Type CommercialDescription { get; set; }

        [XmlElement(Order=14)]
        public LSDDDComplementaryInformation350Type BrandNameOfProducts { get; set; }

        [XmlElement(Order=15)]
        public decimal MaxRetailPrice { get; set; }

        [XmlIgnore]
        public bool MaxRetailPriceSpecified { get; set; }

        /// <summary>
        /// FuelType comes from EMCSTypes, not DDTYPES, and is gated by FuelTypeSpecified in the
        /// same way.
        /// </summary>
        [XmlElement(Order=16)]
        public EMCSTypes.FuelTypeType FuelType { get; set; }

        [XmlIgnore]
        public bool FuelTypeSpecified { get; set; }

        [XmlElement(Order=17)]
        public DDEnumTypes.Flag BiofuelContentMeetsQualityRequirements { get; set; }

        [XmlIgnore]
        public bool BiofuelContentMeetsQualityRequirementsSpecified { get; set; }

        [XmlElement(Order=18)]
        public DDEnumTypes.Flag NotColouredRedAndMarkedFuelOils { get; set; }

        [XmlIgnore]
        public bool NotColouredRedAndMarkedFuelOilsSpecified { get; set; }

        [XmlElement(Order=19)]
        public DDEnumTypes.Flag NotColouredBlueAndMarkedFuelOils { get; set; }

        [XmlIgnore]
        public bool NotColouredBlueAndMarkedFuelOilsSpecified { get; set; }

        [XmlElement(Order=20)]
        public decimal AdditionalQuantity { get; set; }

        [XmlIgnore]
        public bool AdditionalQuantitySpecified { get; set; }

        /// <summary>
        /// There is no wrapper element: each array entry becomes its own Package element, and a
        /// null or empty array writes none.
        /// </summary>
        [XmlElement("Package", Order=21)]
        public PackageType[] Package { get; set; }
    }
}
