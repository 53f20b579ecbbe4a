/*
 * Extends Dictionary with get and put methods, where put adds or overwrites an entry.
 */
using System;
using System.Collections.Generic;

namespace java.util
{
    class HashMap<T, C> : Dictionary<T, C>
    {
        internal Object get (T key)
            {
                // Checking first matters because the indexer throws on a missing key, so get
                // returns null instead.
                if(ContainsKey(key))
                {
                    return this[key];
                }
                return null;
            }
        internal void put(T key, C value)
            {
                this[key] = value;
            }
    }
}
