/*
 * Answers the rules' code-list questions by looking codes up in the injected dictionary for the
 * date of the message, converted with GetDateTime. A null or empty code is treated as absent
 * without querying the dictionary. The Is…Valid shortcuts each fix one code list and return only
 * whether a value was found. The Get… methods read typed items from the found value, and the two
 * correspondence checks scan every value of a list valid on that date.
 */
using System;
using System.Linq;
using EMCS.BusinessValidator.Types;
using EMCS.Dictionary;

namespace EMCS.BusinessValidator
{
    /// <summary>
    /// The rules' layer over the code lists (IEmcsDictionary): a code is valid when the code list holds it on the given date.
    /// </summary>
    public class RefDataHelper
    {
        /// <summary>
        /// The only state; it is set once in the constructor and shared by every lookup.
        /// </summary>
        private readonly IEmcsDictionary dictionary;

        public RefDataHelper(IEmcsDictionary dictionary)
        {
            this.dictionary = dictionary;
        }

        internal bool IsDictionaryCodeValid(DictionaryName dictionaryName, string code, Date date)
        {
            // A code is valid only when it is non-empty and the dictionary returns a non-null
            // value for it on the given date.
            return !string.IsNullOrEmpty(code) && dictionary.GetDictionaryValue(dictionaryName, code, date.GetDateTime()) != null;
        }

        internal bool IsDictionaryCodeValid(DictionaryName dictionaryName1, DictionaryName dictionaryName2, string code, Date date)
        {
            // Same rule as the single-list overload, but both list names are passed together in
            // one dictionary lookup.
            return !string.IsNullOrEmpty(code) && dictionary.GetDictionaryValue(dictionaryName1, dictionaryName2, code, date.GetDateTime()) != null;
        }

        internal RefeProd GetRefeProd(string exciseProductCode, Date date)
        {
            // Always returns a RefeProd, even when Find yields null (unknown or empty code), so
            // callers receive an object that carries the null value.
            return new RefeProd(exciseProductCode, Find(DictionaryName.ExciseProducts, exciseProductCode, date));
        }

        internal RefePackaging GetRefePackaging(string kindOfPackage, Date date)
        {
            var value = Find(DictionaryName.PackagingCodes, kindOfPackage, date);
            if (value == null)
                return null;
            // Countable only when the CountableFlag item exists and converts to 1; a missing flag
            // or "0" gives false. An unknown kind of package returns null rather than an object.
            return new RefePackaging(value.Items.TryGetValue(DictionaryValueType.CountableFlag, out var flag) && Convert.ToInt32(flag) == 1);
        }

        internal int GetMaximumJourneyTime(string transportMode, Date date)
        {
            var value = Find(DictionaryName.MaximumJourneyTimeParameters, transportMode, date);
            // Example: an item of "15" yields 15. An unknown transport mode or a missing item
            // yields 0, which cannot be told apart from a stored 0.
            return value != null && value.Items.TryGetValue(DictionaryValueType.MaximumJourneyTime, out var days) ? Convert.ToInt32(days) : 0;
        }

        internal bool IsCountryCodeMemberState(string code, Date date) => IsDictionaryCodeValid(DictionaryName.MemberStates, code, date);

        internal bool IsCountryCodeValid(string code, Date date) => IsDictionaryCodeValid(DictionaryName.CountryCodes, code, date);

        internal bool IsExciseProductCodeValid(string code, Date date) => IsDictionaryCodeValid(DictionaryName.ExciseProducts, code, date);

        internal bool IsKindOfPackageValid(string code, Date date) => IsDictionaryCodeValid(DictionaryName.PackagingCodes, code, date);

        internal bool IsLanguageCodeValid(string code, Date date) => IsDictionaryCodeValid(DictionaryName.LanguageCodes, code, date);

        internal bool IsMsaOfSplittingValid(string code, Date date) => IsDictionaryCodeValid(DictionaryName.MsaOfSplitting, code, date);

        internal bool IsNationalAdministrationDegreePlatoValid(string code, Date date) => IsDictionaryCodeValid(DictionaryName.NationalAdministrationDegreePlato, code, date);

        internal bool IsTransportModeValid(string code, Date date) => IsDictionaryCodeValid(DictionaryName.TransportModes, code, date);

        internal bool IsTransportUnitValid(string code, Date date) => IsDictionaryCodeValid(DictionaryName.TransoprtUnits, code, date);

        internal bool IsWineGrowingZoneCodeValid(string code, Date date) => IsDictionaryCodeValid(DictionaryName.WineGrowingZones, code, date);

        internal bool IsWineOperationCodeValid(string code, Date date) => IsDictionaryCodeValid(DictionaryName.WineOperationCodes, code, date);

        /// <summary>
        /// True when the CN code corresponds to the excise product code (list of correspondences CN code - excise product).
        /// </summary>
        internal bool IsCorrespondencesCnCodeValid(string exciseProductCode, string cnCode, Date date)
        {
            // Matches require exact string equality of both items; a missing item becomes null and
            // never equals a non-null argument.
            return dictionary.GetDictionaryValues(DictionaryName.CorrespondencesCnCodeExciseProduct, date.GetDateTime())
                .Any(v => Item(v, DictionaryValueType.Code) == cnCode && Item(v, DictionaryValueType.ExciseProductsCode) == exciseProductCode);
        }

        /// <summary>
        /// True when the product purpose code is allowed for the excise product code and CN code
        /// (mapping "CN code pattern:purpose codes"; the pattern is a CN code prefix, '*' ends it).
        /// </summary>
        internal bool IsCorrespondingPurposeCodeValid(string exciseProductCode, string productPurpose, string cnCode, Date date)
        {
            // Example: pattern "2204*" trims to "2204", so CN code "22041000" matches and the
            // purpose code list is then checked. A null CN code becomes empty and only matches a
            // pattern that trims to empty.
            return dictionary.GetDictionaryValues(DictionaryName.ProductPurposeMapping, date.GetDateTime())
                .Where(v => Item(v, DictionaryValueType.ExciseProductsCode) == exciseProductCode)
                .Select(v => new ProductPurposeMapping(exciseProductCode, Item(v, DictionaryValueType.ProductPurposeMapping)))
                .Any(m => (cnCode ?? string.Empty).StartsWith(m.CnCodePattern.TrimEnd('*')) && m.ProductPurposeCode.Contains(productPurpose));
        }

        private DictionaryValue Find(DictionaryName dictionaryName, string code, Date date)
        {
            return string.IsNullOrEmpty(code) ? null : dictionary.GetDictionaryValue(dictionaryName, code, date.GetDateTime());
        }

        private static string Item(DictionaryValue value, DictionaryValueType type)
        {
            // The raw item is converted to a string so callers compare text; an absent key gives
            // null.
            return value.Items.TryGetValue(type, out var item) ? Convert.ToString(item) : null;
        }
    }
}
