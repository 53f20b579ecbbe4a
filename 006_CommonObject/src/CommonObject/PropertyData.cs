/*
 * Holds a value together with its Type and a validator of type T1.
 */
using System;

namespace Common
{
    public class PropertyData<T1>
    {
        public T1 Validator { get; set; }
        public object Value { get; set; }
        public Type Type { get; set; }
    }
}
