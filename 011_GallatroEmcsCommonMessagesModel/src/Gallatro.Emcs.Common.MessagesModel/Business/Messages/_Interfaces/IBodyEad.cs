/*
 * Describes one goods item of a body: codes, masses, quantities, product indicators and
 * complementary texts. Each optional decimal, Flag or enum member has a paired ...Specified bool.
 * Under the XmlSerializer convention this pair marks whether the value is present, because these
 * types cannot be null. GrossMass, NetMass and Quantity have no such pair, so they always carry a
 * value. IBodyEadWithPackages and IBodyEadWithWine extend this contract.
 */
using Gallatro.Emcs.Common.MessagesModel.Business.EMCSTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces
{
    public interface IBodyEad
    {
        /// <summary>
        /// Read AdditionalQuantitySpecified before AdditionalQuantity: with the flag false, a
        /// stored 0 means absent, not a zero quantity.
        /// </summary>
        decimal AdditionalQuantity { get; set; }
        bool AdditionalQuantitySpecified { get; set; }
        decimal AlcoholicStrengthByVolumeInPercentage { get; set; }
        bool AlcoholicStrengthByVolumeInPercentageSpecified { get; set; }
        Flag BiofuelContentMeetsQualityRequirements { get; set; }
        bool BiofuelContentMeetsQualityRequirementsSpecified { get; set; }
        string BodyRecordUniqueReference { get; set; }
        /// <summary>
        /// Texts that carry a language are held as IComplementaryInformation, a language plus Value
        /// pair.
        /// </summary>
        IComplementaryInformation BrandNameOfProducts { get; set; }
        string CnCode { get; set; }
        IComplementaryInformation CommercialDescription { get; set; }
        decimal DegreePlato { get; set; }
        bool DegreePlatoSpecified { get; set; }
        decimal Density { get; set; }
        bool DensitySpecified { get; set; }
        IComplementaryInformation DesignationOfOrigin { get; set; }
        string ExciseProductCode { get; set; }
        IComplementaryInformation FiscalMark { get; set; }
        Flag FiscalMarkUsedFlag { get; set; }
        bool FiscalMarkUsedFlagSpecified { get; set; }
        /// <summary>
        /// FuelTypeType serializes as the XmlEnum values 1 to 4.
        /// </summary>
        FuelTypeType FuelType { get; set; }
        bool FuelTypeSpecified { get; set; }
        decimal GrossMass { get; set; }
        decimal MaxRetailPrice { get; set; }
        bool MaxRetailPriceSpecified { get; set; }
        decimal NetMass { get; set; }
        Flag NotColouredRedAndMarkedFuelOils { get; set; }
        bool NotColouredRedAndMarkedFuelOilsSpecified { get; set; }
        Flag NotColouredBlueAndMarkedFuelOils { get; set; }
        bool NotColouredBlueAndMarkedFuelOilsSpecified { get; set; }
        decimal Quantity { get; set; }
        decimal QuantityOfDisposableDevices { get; set; }
        bool QuantityOfDisposableDevicesSpecified { get; set; }
        string SizeOfProducer { get; set; }
        IComplementaryInformation MaturationPeriodOrAgeOfProducts { get; set; }
        IComplementaryInformation IndependentSmallProducersDeclaration { get; set; }
        Flag ZeroRatedExciseTax { get; set; }
        bool ZeroRatedExciseTaxSpecified { get; set; }
    }
}
