using System.Collections.Generic;

namespace EMCS.Dictionary
{
    /// <summary>
    /// The three ExciseProduct names at the end are aliases with the same underlying values as the
    /// applicability flags, so each pair is one Items key. Adding both names of a pair throws, and
    /// ToString may print either name.
    /// </summary>
    public enum DictionaryValueType
    {
        /// <summary>
        /// Kod rekordu
        /// </summary>
        Code,

        CountableFlag,

        ExciseProductsCode,

        ExciseProductsCategoryCode,

        UnitOfMeasureCode,

        /// <summary>
        /// Flaga określa czy podawać moc alkoholowa
        /// </summary>
        AlcoholicStrengthApplicabilityFlag,

        /// <summary>
        /// Flaga określa czy podawać stopień Plato
        /// </summary>
        DegreePlatoApplicabilityFlag,

        /// <summary>
        /// Flaga określa czy podawać gęstość
        /// </summary>
        DensityApplicabilityFlag,

        MemberStateCode,

        MaximumJourneyTime,

        ProductPurposeMapping,

        // Names used by the business validator (RefeProd) for the applicability flags
        ExciseProductAlcoholicStrength = AlcoholicStrengthApplicabilityFlag,

        ExciseProductDegreePlato = DegreePlatoApplicabilityFlag,

        ExciseProductDensity = DensityApplicabilityFlag
    }
}
