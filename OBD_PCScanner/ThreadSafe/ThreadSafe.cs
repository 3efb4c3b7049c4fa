/*
 * Wraps List<T> and Queue<T> so that every operation runs under a private lock object, letting
 * several threads share one instance. Reads at a bad index or from an empty queue return
 * default(T) instead of throwing, and out-of-range writes, inserts and removals are ignored. As a
 * result, a default return cannot be told apart from a stored default value. ToArray returns a
 * copy taken under the lock, so callers can iterate it without holding the lock. Removal paths
 * shrink the backing storage.
 */
using System;
using System.Collections.Generic;

namespace ThreadSafe
{
    #region ThreadSafeList...
    public class ThreadSafeList<T>
    {
        #region Fields...
        private readonly object syncObj = new object();
        private readonly List<T> innerlist = new List<T>();
        private readonly T NullValue = default(T);
        #endregion

        #region Interface...
        /// <summary>
        /// The getter returns default(T) (null or zero) for an index below 0 or at or above Count;
        /// the setter ignores such indexes, so it can never append.
        /// </summary>
        public T this[int index]
        {
            get
            {
                T result = NullValue;
                lock (syncObj)
                {
                    if (index > -1 && index < innerlist.Count)
                        result = innerlist[index];
                }
                return result;
            }
            set
            {
                lock (syncObj)
                {
                    if (index > -1 && index < innerlist.Count)
                        innerlist[index] = value;
                }                
            }
        }

        /// <summary>
        /// The value can be stale as soon as the lock is released; use ToArray for a consistent
        /// view rather than combining Count with the indexer.
        /// </summary>
        public int Count
        {
            get
            {
                lock (syncObj)
                {
                    return innerlist.Count;
                }
            }
        }

        /// <summary>
        /// A copy made inside the lock; later changes to the list do not affect it.
        /// </summary>
        public T[] ToArray
        {
            get
            {                
                lock (syncObj)
                {
                    return innerlist.ToArray();
                }
            }
        }

        public void Add(T item)
        {
            lock (syncObj)
            {
                innerlist.Add(item);
            }
        }

        public void Insert(int pos, T item)
        {
            lock (syncObj)
            {
                // pos may equal Count, which appends; e.g. with Count 3, pos 3 adds at the end,
                // while pos 4 or -1 is ignored without an exception.
                if (pos > -1 && pos <= innerlist.Count)
                {
                    if (pos == innerlist.Count) innerlist.Add(item);
                    else innerlist.Insert(pos, item);
                }
            }            
        }

        public bool Remove(T item)
        {
            lock (syncObj)
            {
                // Removes only the first item that compares equal; trimming after each successful
                // removal shrinks capacity once the list is under about 90% of it.
                bool result = innerlist.Remove(item);
                if(result) innerlist.TrimExcess();
                return result;
            }            
        }

        public bool RemoveAt(int index)
        {
            bool result = false;
            lock (syncObj)
            {
                // An out-of-range index returns false instead of throwing.
                if (index > -1 && index < innerlist.Count)
                {
                    result = true;
                    innerlist.RemoveAt(index);
                    innerlist.TrimExcess();
                }
            }
            return result;
        }

        public void AddRange(IEnumerable<T> collection)
        {
            if (collection == null) return;
            lock (syncObj)
            {
                // The whole source is enumerated while the lock is held, so other threads see
                // either none or all of the new items.
                innerlist.AddRange(collection);
            }
        }
        
        public bool Contains(T item)
        {
            bool result;
            lock (syncObj)
            {
                result = innerlist.Contains(item);
            }
            return result;
        }

        public void Clear()
        {
            lock (syncObj)
            {
                innerlist.Clear();
                // Setting Capacity to 0 also frees the backing array, not just the items.
                innerlist.Capacity = 0;
            }
        }
        #endregion
    }
    #endregion

    #region ThreadSafeQueue...
    public class ThreadSafeQueue<T>
    {
        #region Fields...
        private readonly object syncObj = new object();
        private readonly Queue<T> innerqueue = new Queue<T>();
        private readonly T NullValue = default(T);
        #endregion

        #region Interface...
        public int Count
        {
            get
            {
                lock (syncObj)
                {
                    return innerqueue.Count;
                }
            }
        }

        public T[] ToArray
        {
            get
            {
                lock (syncObj)
                {
                    return innerqueue.ToArray();
                }
            }
        }

        public bool Contains(T itm)
        {
            lock (syncObj)
            {
                return innerqueue.Contains(itm);
            }
        }

        public void Enqueue(T item)
        {
            lock (syncObj)
            {
                innerqueue.Enqueue(item);
            }
        }

        public T Dequeue()
        {
            // Returns default(T) when the queue is empty, so a null or zero result may mean either
            // an empty queue or a stored default.
            T result = NullValue;
            lock (syncObj)
            {
                if (innerqueue.Count > 0)
                {
                    result = innerqueue.Dequeue();
                    // Shrinks the buffer only once the queue becomes empty.
                    if (innerqueue.Count == 0) innerqueue.TrimExcess();
                }
            }
            return result;
        }

        public T Peek()
        {
            T result = NullValue;
            lock (syncObj)
            {
                // Reads the oldest item without removing it; returns default(T) when the queue is
                // empty.
                if (innerqueue.Count > 0) result = innerqueue.Peek();
            }
            return result;
        }
                
        public void AddRange(IEnumerable<T> collection)
        {
            if (collection == null) return;
            lock (syncObj)
            {
                // Enqueued in enumeration order under one lock, so another thread's items cannot
                // be interleaved with them.
                foreach (T itm in collection)
                    innerqueue.Enqueue(itm);
            }
        }

        public void Clear()
        {
            lock (syncObj)
            {
                innerqueue.Clear();
                innerqueue.TrimExcess();
            }
        }
        #endregion
    }
    #endregion
}
