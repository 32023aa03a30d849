/*
 * Adds Clear extension methods that empty a BlockingCollection or ConcurrentBag by taking and
 * discarding items until Count reaches zero.
 */
using System;
using System.Collections.Concurrent;

namespace SybeFen.Classes
{
    public static class ConcurrentExtensions
    {
        public static void Clear<T>(this BlockingCollection<T> blockingCollection)
        {
            if (blockingCollection == null) throw new ArgumentNullException("blockingCollection");
            // A failed TryTake is ignored, and the loop checks Count again and retries.
            while (blockingCollection.Count > 0)
            {
                T item; blockingCollection.TryTake(out item);
            }
        }

        public static void Clear<T>(this ConcurrentBag<T> concurrentBag)
        {
            if (concurrentBag == null) throw new ArgumentNullException("concurrentBag");
            // Same loop as the BlockingCollection version: stop once Count is zero, discarding
            // each taken item.
            while (concurrentBag.Count > 0)
            {
                T item; concurrentBag.TryTake(out item);
            }
        }
    }
}
