/*
 * Wraps Queue<T> behind one private lock so each enqueue, dequeue, peek or query is atomic across
 * threads. Reads on an empty queue return default(T) instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace ThreadSafe {
    public class ThreadSafeQueue<T> {

        readonly object syncObj = new object();
        readonly Queue<T> innerqueue = new Queue<T>();
        readonly T NullValue = default(T);

        public int Count {
            get {
                lock (syncObj)
                    return innerqueue.Count;
            }
        }

        public T[] ToArray {
            get {
                lock (syncObj)
                    return innerqueue.ToArray();
            }
        }

        public bool Contains(T itm) {
            lock (syncObj) {
                return innerqueue.Contains(itm);
            }
        }

        public void Enqueue(T item) {
            lock (syncObj) {
                innerqueue.Enqueue(item);
            }
        }

        public T Dequeue() {
            // On an empty queue this returns default(T), which cannot be told apart from a stored
            // default value such as null.
            T res = NullValue;
            lock (syncObj) {
                if (innerqueue.Count > 0) {
                    res = innerqueue.Dequeue();
                    // Storage is trimmed only when the last item leaves, not on every dequeue.
                    if (innerqueue.Count == 0)
                        innerqueue.TrimExcess();
                }
            }
            return res;
        }
        public T Peek() {
            T res = NullValue;
            lock (syncObj) {
                if (innerqueue.Count > 0)
                    res = innerqueue.Peek();
            }
            return res;
        }
        public void AddRange(IEnumerable<T> collection) {
            // A null collection is ignored. Otherwise the whole collection is enqueued under one
            // lock, so its items stay contiguous and in enumeration order relative to other
            // threads' enqueues.
            if (collection == null) return;
            lock (syncObj) {
                foreach (T item in collection) {
                    innerqueue.Enqueue(item);
                }
            }

        }

        /// <summary>
        /// Removes all elements from the queue.
        /// </summary>
        public void Clear() {
            lock (syncObj) {
                innerqueue.Clear();
                innerqueue.TrimExcess();
            }
        }

    }
}
