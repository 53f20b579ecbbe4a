/*
 * Holds one dictionary record as untyped values keyed by DictionaryValueType; aliased enum names
 * address the same entry.
 */
using System.Collections.Generic;

namespace EMCS.Dictionary
{
    public class DictionaryValue
    {
        public DictionaryValue()
        {
            Items = new Dictionary<DictionaryValueType, object>();
        }

        public Dictionary<DictionaryValueType, object> Items { get; set; }
    }
}
