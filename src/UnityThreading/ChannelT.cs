using System.Collections.Generic;
using System.Threading;

namespace UnityThreading
{
    /// <summary>
    /// Carries items from one thread to another in the order they were set.
    /// </summary>
    public class Channel<T>
    {
        private readonly Queue<T> items = new Queue<T>();

        public void Set(T item)
        {
            lock (items)
            {
                items.Enqueue(item);
                Monitor.Pulse(items);
            }
        }

        /// <summary>
        /// Takes the oldest item out, waiting while the channel is empty.
        /// </summary>
        public T Get()
        {
            lock (items)
            {
                while (items.Count == 0)
                    Monitor.Wait(items);
                return items.Dequeue();
            }
        }
    }
}
