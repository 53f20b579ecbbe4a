/*
 * Maps one goods item of the PL815 draft e-AD to XML for XmlSerializer and exposes it through
 * IBodyEad only. Its elements and their Order numbers 0 to 24 match the PL814 item up to
 * ZeroRatedExciseTax, but it has no Package array and does not implement IBodyEadWithPackages. It
 * sits in its own XML namespace, so it can share the class name BodyEadType with the PL814 type.
 * Optional value elements pair with XxxSpecified flags, and the interface members cast values back
 * to the PL815 complementary-information types.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.PL815
{
    using Gallatro.Emcs.Common.MessagesModel.Business.EMCSTypes;
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
    using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
    using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
    using System.Xml.Serialization;

    /// <summary>
    ///     Pozycja e-AD (BodyEad): pola interfejsu IBodyEad, typy tekstowe z PlTypes; wzorem jest fragment PL825.BodyEadType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public partial class BodyEadType : IBodyEad
    {
        /// <summary>
        /// BodyRecordUniqueReference, ExciseProductCode and CnCode are token-typed strings. Any of
        /// them left null is omitted on write. Because every member carries an Order, a new element
        /// must get one too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string BodyRecordUniqueReference { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string ExciseProductCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string CnCode { get; set; }

        /// <summary>
        /// There is no Specified flag, so Quantity is always serialized, and an item built without
        /// setting it goes out with 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public decimal Quantity { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public decimal AdditionalQuantity { get; set; }

        /// <summary>
        /// This flag gates output of AdditionalQuantity and is set to true by deserialization when
        /// the element exists. Example: AdditionalQuantity = 12.5 with the flag false writes no
        /// element, and reading that XML back gives 0 with the flag false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalQuantitySpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public decimal QuantityOfDisposableDevices { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantityOfDisposableDevicesSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public decimal GrossMass { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public decimal NetMass { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public decimal AlcoholicStrengthByVolumeInPercentage { get; set; }

        /// <summary>
        /// Code that fills AlcoholicStrengthByVolumeInPercentage, DegreePlato, MaxRetailPrice or
        /// Density must also set the matching flag, or the value is dropped on write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlcoholicStrengthByVolumeInPercentageSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public decimal DegreePlato { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DegreePlatoSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public decimal MaxRetailPrice { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxRetailPriceSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public FuelTypeType FuelType { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FuelTypeSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public Flag NotColouredRedAndMarkedFuelOils { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotColouredRedAndMarkedFuelOilsSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public Flag NotColouredBlueAndMarkedFuelOils { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotColouredBlueAndMarkedFuelOilsSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public Flag BiofuelContentMeetsQualityRequirements { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BiofuelContentMeetsQualityRequirementsSpecified { get; set; }

        /// <summary>
        /// A null FiscalMark is simply not written. The explicit IBodyEad.FiscalMark member below
        /// reads and writes this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public LSDFiscalMarkType FiscalMark { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public Flag FiscalMarkUsedFlag { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiscalMarkUsedFlagSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public LSDDesignationOfOriginType DesignationOfOrigin { get; set; }

        /// <summary>
        /// SizeOfProducer is held as text, not as a number, and emitted as an xs:integer element
        /// only when it is not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 18)]
        public string SizeOfProducer { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public decimal Density { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DensitySpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public LSDCommercialDescriptionType CommercialDescription { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public LSDBrandNameOfProductsType BrandNameOfProducts { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public LSDMaturationPeriodOrAgeOfProductsType MaturationPeriodOrAgeOfProducts { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public LSDIndependentSmallProducersDeclarationType IndependentSmallProducersDeclaration { get; set; }

        /// <summary>
        /// ZeroRatedExciseTax is the last element in the sequence, so a PL815 item ends at Order
        /// 24.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public Flag ZeroRatedExciseTax { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZeroRatedExciseTaxSpecified { get; set; }

        /// <summary>
        /// The getter returns the concrete object typed as the interface. The setter's cast passes
        /// null through but throws InvalidCastException for any other IComplementaryInformation
        /// class; all six interface members below behave the same way.
        /// </summary>
        IComplementaryInformation IBodyEad.FiscalMark
        {
            get => this.FiscalMark;
            set => this.FiscalMark = (LSDFiscalMarkType)value;
        }

        IComplementaryInformation IBodyEad.DesignationOfOrigin
        {
            get => this.DesignationOfOrigin;
            set => this.DesignationOfOrigin = (LSDDesignationOfOriginType)value;
        }

        IComplementaryInformation IBodyEad.CommercialDescription
        {
            get => this.CommercialDescription;
            set => this.CommercialDescription = (LSDCommercialDescriptionType)value;
        }

        IComplementaryInformation IBodyEad.BrandNameOfProducts
        {
            get => this.BrandNameOfProducts;
            set => this.BrandNameOfProducts = (LSDBrandNameOfProductsType)value;
        }

        IComplementaryInformation IBodyEad.MaturationPeriodOrAgeOfProducts
        {
            get => this.MaturationPeriodOrAgeOfProducts;
            set => this.MaturationPeriodOrAgeOfProducts = (LSDMaturationPeriodOrAgeOfProductsType)value;
        }

        IComplementaryInformation IBodyEad.IndependentSmallProducersDeclaration
        {
            get => this.IndependentSmallProducersDeclaration;
            set => this.IndependentSmallProducersDeclaration = (LSDIndependentSmallProducersDeclarationType)value;
        }
    }
}
