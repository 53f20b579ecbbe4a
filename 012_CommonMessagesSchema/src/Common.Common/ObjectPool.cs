/*
 * Hands out instances of T from a ConcurrentBag and calls the supplied generator only when the bag
 * yields nothing. Instances given back with PutObject can be reused by later GetObject calls.
 */
using System;
using System.Collections.Concurrent;

namespace Gallatro.Emcs.Common.Common
{
    internal class ObjectPool<T>
    {
        private readonly ConcurrentBag<T> bag;
        private readonly Func<T> func;

        public ObjectPool(Func<T> objectGenerator)
        {
            if (objectGenerator == null)
                throw new ArgumentNullException("objectGenerator");
            this.bag = new ConcurrentBag<T>();
            this.func = objectGenerator;
        }

        public T GetObject()
        {
            T item;
            if (this.bag.TryTake(out item))
                return item;

            item = this.func();
            this.bag.Add(item);
            return item;
        }

        public void PutObject(T item)
        {
            this.bag.Add(item);
        }
    }
}
