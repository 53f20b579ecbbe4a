/*
 * Gives the validator in these tests a small in-memory set of code lists through IEmcsDictionary.
 * The constructor fills a two-level dictionary through the two private Add overloads, and the four
 * lookup methods only read it back. Every lookup ignores its date argument, so each entry is valid
 * at any date. A list or code that was never added gives null or an empty list, never an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EMCS.Dictionary;

namespace Emcs.Tests.BusinessValidator
{
    /// <summary>
    /// The few code lists the test messages use (no validity periods).
    /// </summary>
    internal class CodeLists : IEmcsDictionary
    {
        /// <summary>
        /// The outer key is the list name and the inner key is the exact code string. Lookups are
        /// case-sensitive and do not trim, so "pl" and "PL" are different entries.
        /// </summary>
        private readonly Dictionary<DictionaryName, Dictionary<string, DictionaryValue>> lists = new Dictionary<DictionaryName, Dictionary<string, DictionaryValue>>();

        public CodeLists()
        {
            // Only the codes the test messages use are listed. For example, CancellationReasons
            // holds 0 to 4, so looking up reason 7 returns null.
            Add(DictionaryName.LanguageCodes, "pl");
            Add(DictionaryName.MemberStates, "PL", "DE");
            Add(DictionaryName.CountryCodes, "PL", "DE");
            Add(DictionaryName.CancellationReasons, "0", "1", "2", "3", "4");
            Add(DictionaryName.TransportModes, "3");
            Add(DictionaryName.TransoprtUnits, "1");
            Add(DictionaryName.ExciseProductCategories, "W", "E");
            // Entries that need extra items use the tuple overload. Here code "3" gets a
            // MaximumJourneyTime item holding the int 30.
            Add(DictionaryName.MaximumJourneyTimeParameters, "3", (DictionaryValueType.MaximumJourneyTime, 30));
            Add(DictionaryName.PackagingCodes, "BO", (DictionaryValueType.CountableFlag, 1));
            Add(DictionaryName.PackagingCodes, "VR", (DictionaryValueType.CountableFlag, 0));
            Add(DictionaryName.ExciseProducts, "W200", (DictionaryValueType.AlcoholicStrengthApplicabilityFlag, 1));
            Add(DictionaryName.ExciseProducts, "E430", (DictionaryValueType.DensityApplicabilityFlag, 1));
            Add(DictionaryName.ExciseProducts, "B000", (DictionaryValueType.DegreePlatoApplicabilityFlag, 1));
            Add(DictionaryName.NationalAdministrationDegreePlato, "DE");
            Add(DictionaryName.CorrespondencesCnCodeExciseProduct, "22042109", (DictionaryValueType.ExciseProductsCode, "W200"));
            Add(DictionaryName.CorrespondencesCnCodeExciseProduct, "27101943", (DictionaryValueType.ExciseProductsCode, "E430"));
            Add(DictionaryName.ProductPurposeMapping, "E430", (DictionaryValueType.ExciseProductsCode, "E430"), (DictionaryValueType.ProductPurposeMapping, "2710*:1,2"));
        }

        /// <summary>
        /// Each code becomes its own entry that holds only the Code item.
        /// </summary>
        private void Add(DictionaryName name, params string[] codes)
        {
            foreach (var code in codes)
                Add(name, code, new (DictionaryValueType, object)[0]);
        }

        /// <summary>
        /// Code is stored before the items, so an item typed Code would overwrite it. Adding the
        /// same code to a list again replaces the earlier entry instead of merging the items.
        /// </summary>
        private void Add(DictionaryName name, string code, params (DictionaryValueType Type, object Value)[] items)
        {
            var value = new DictionaryValue();
            value.Items[DictionaryValueType.Code] = code;
            foreach (var item in items)
                value.Items[item.Type] = item.Value;
            if (!lists.ContainsKey(name))
                lists[name] = new Dictionary<string, DictionaryValue>();
            lists[name][code] = value;
        }

        public DictionaryValue GetDictionaryValue(DictionaryName dictionary, string dictionaryValue, DateTime date)
        {
            // The null check runs first because Dictionary.TryGetValue throws on a null key. A
            // null code, an unknown list and an unknown code all return null.
            return dictionaryValue != null && lists.TryGetValue(dictionary, out var list) && list.TryGetValue(dictionaryValue, out var value) ? value : null;
        }

        public DictionaryValue GetDictionaryValue(DictionaryName dictionary1, DictionaryName dictionary2, string dictionaryValue, DateTime date)
        {
            // The first list wins; the second is searched only when the first gives null.
            return GetDictionaryValue(dictionary1, dictionaryValue, date) ?? GetDictionaryValue(dictionary2, dictionaryValue, date);
        }

        public List<DictionaryValue> GetDictionaryValues(DictionaryName dictionary, DateTime date)
        {
            // An unknown list gives a new empty list, so callers can enumerate the result without
            // a null check.
            return lists.TryGetValue(dictionary, out var list) ? list.Values.ToList() : new List<DictionaryValue>();
        }

        public List<DictionaryValue> GetDictionaryValues(DictionaryName dictionary1, DictionaryName dictionary2, DateTime date)
        {
            // Both lists are joined as they are, so a code present in both appears twice.
            return GetDictionaryValues(dictionary1, date).Concat(GetDictionaryValues(dictionary2, date)).ToList();
        }
    }
}
