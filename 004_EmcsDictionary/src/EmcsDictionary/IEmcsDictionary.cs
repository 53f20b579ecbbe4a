/*
 * Declares date-dependent dictionary lookups that return either one record, matched by a value
 * string, or the full list of records. Each lookup takes a single dictionary name or, in the
 * composite form, a pair of names.
 */
using System;
using System.Collections.Generic;

namespace EMCS.Dictionary
{
    /// <summary>
    /// Each returned DictionaryValue carries its fields in Items, keyed by DictionaryValueType.
    /// </summary>
    public interface IEmcsDictionary
    {
        // Single Parameter

        DictionaryValue GetDictionaryValue(
            DictionaryName dictionary,
            string dictionaryValue,
            DateTime date);

        // Composite Parameter

        DictionaryValue GetDictionaryValue(
            DictionaryName dictionary1,
            DictionaryName dictionary2,
            string dictionaryValue,
            DateTime date);

        // Get Values Single Parameter

        List<DictionaryValue> GetDictionaryValues(
            DictionaryName dictionary,
            DateTime date);

        // Get Values Composite Parameter

        List<DictionaryValue> GetDictionaryValues(
            DictionaryName dictionary1,
            DictionaryName dictionary2,
            DateTime date);
    }
}
