/*
 * Loads code lists from a semicolon-separated text file into memory, once, in the constructor, and
 * answers the validator's dictionary lookups from them. Each list is keyed by DictionaryName and
 * maps a code to a DictionaryValue that holds the code and any extra typed items. The lookup
 * methods ignore their date arguments. The composite lookups combine two lists: a single code
 * falls back from the first list to the second, and whole lists are concatenated.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EMCS.Dictionary;

namespace EMCS.BusinessValidator.Example
{
    /// <summary>
    /// Code lists read from a text file, one code a line: "DictionaryName;Code[;ValueType=Value...]".
    /// Lines starting with '#' are comments. The codes have no validity period (the date is not used).
    /// </summary>
    public class FileDictionary : IEmcsDictionary
    {
        /// <summary>
        /// Each list maps its codes to their values. A list exists only once some line names it.
        /// </summary>
        private readonly Dictionary<DictionaryName, Dictionary<string, DictionaryValue>> lists =
            new Dictionary<DictionaryName, Dictionary<string, DictionaryValue>>();

        public FileDictionary(string path)
        {
            foreach (var line in File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                var parts = line.Split(';');
                // Enum.Parse throws on an unknown list name, and parts[1] throws when a line has
                // no ';'. Either exception ends the whole load.
                var name = (DictionaryName)Enum.Parse(typeof(DictionaryName), parts[0]);
                var value = new DictionaryValue();
                value.Items[DictionaryValueType.Code] = parts[1];
                // A split limit of 2 keeps any later '=' inside the value, so 'Name=a=b' stores
                // 'a=b'. A value that parses as an int is stored as an int, so 'Name=012' stores
                // 12.
                foreach (var item in parts.Skip(2).Select(p => p.Split(new[] { '=' }, 2)))
                {
                    value.Items[(DictionaryValueType)Enum.Parse(typeof(DictionaryValueType), item[0])] =
                        int.TryParse(item[1], out var number) ? (object)number : item[1];
                }
                if (!lists.TryGetValue(name, out var list))
                {
                    lists[name] = list = new Dictionary<string, DictionaryValue>();
                }
                // A repeated code in the same list replaces the value from the earlier line.
                list[parts[1]] = value;
            }
        }

        public DictionaryValue GetDictionaryValue(DictionaryName dictionary, string dictionaryValue, DateTime date)
        {
            // A null code returns null before Dictionary.TryGetValue could throw on a null key.
            return dictionaryValue != null && lists.TryGetValue(dictionary, out var list) && list.TryGetValue(dictionaryValue, out var value) ? value : null;
        }

        /// <summary>
        /// A code of a composite list is valid when either list holds it.
        /// </summary>
        public DictionaryValue GetDictionaryValue(DictionaryName dictionary1, DictionaryName dictionary2, string dictionaryValue, DateTime date)
        {
            // When both lists hold the code, the entry from dictionary1 is returned.
            return GetDictionaryValue(dictionary1, dictionaryValue, date) ?? GetDictionaryValue(dictionary2, dictionaryValue, date);
        }

        public List<DictionaryValue> GetDictionaryValues(DictionaryName dictionary, DateTime date)
        {
            // An unknown list gives a new empty list. Dictionary values come in no guaranteed
            // order.
            return lists.TryGetValue(dictionary, out var list) ? list.Values.ToList() : new List<DictionaryValue>();
        }

        public List<DictionaryValue> GetDictionaryValues(DictionaryName dictionary1, DictionaryName dictionary2, DateTime date)
        {
            // A code held by both lists appears twice in the result.
            return GetDictionaryValues(dictionary1, date).Concat(GetDictionaryValues(dictionary2, date)).ToList();
        }
    }
}
