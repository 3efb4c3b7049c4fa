/*
 * Wraps a List<T> so that every member takes the same private lock, which makes each single call
 * atomic across threads. Out-of-range indexes and positions are ignored or yield default(T)
 * instead of throwing, and removals shrink the backing storage.
 */
using System;
using System.Collections.Generic;

namespace ThreadSafe {
    public class ThreadSafeList<T> {

        /// <summary>
        /// One lock shared by all members; a sequence of calls, such as Count followed by the
        /// indexer, is not atomic as a whole.
        /// </summary>
        readonly object syncObj = new object();
        readonly List<T> innerlist = new List<T>();
        /// <summary>
        /// Returned by the getter for an out-of-range index, so callers cannot tell that case from
        /// a stored default value.
        /// </summary>
        readonly T NullValue = default(T);

        public T this[int index] {

            get {
                T itm = NullValue;
                lock (syncObj) {
                    if (index > -1 && index < innerlist.Count)
                        itm = innerlist[index];
                }
                return itm;
            }
            // Writes to an index outside 0..Count-1 are silently dropped; the setter never grows
            // the list.
            set {
                lock (syncObj) {
                    if (index > -1 && index < innerlist.Count)
                        innerlist[index] = value;
                }
            }
        }

        public int Count {
            get {
                lock (syncObj)
                    return innerlist.Count;
            }
        }

        /// <summary>
        /// Returns a copy taken under the lock, so iterating it is unaffected by later changes.
        /// </summary>
        public T[] ToArray {
            get {
                lock (syncObj)
                    return innerlist.ToArray();
            }
        }

        public void Add(T item) {
            lock (syncObj) {
                innerlist.Add(item);
            }
        }

        /// <summary>
        /// Insert an item - positions are 0 based...
        /// </summary>
        public void Insert(int pos, T item) {
            lock (syncObj) {
                // Valid positions are 0..Count inclusive: a position equal to Count appends, and
                // anything else is ignored. For example, with 3 items, pos 3 appends and pos 4
                // does nothing.
                if (pos > -1 && pos <= innerlist.Count) {
                    if (pos == innerlist.Count)
                        innerlist.Add(item);
                    else
                        innerlist.Insert(pos, item);
                }
            }
        }

        public bool Remove(T item) {
            bool res;
            lock (syncObj) {
                res = innerlist.Remove(item);
                if (res) {
                    // Releases unused capacity after each successful removal, trading extra
                    // reallocations for less memory.
                    innerlist.TrimExcess();
                }
            }
            return res;
        }

        /// <summary>
        /// Remove at a particular index, 
        /// IndexOutOfRangeException is not thrown
        /// </summary>
        public bool RemoveAt(int index) {
            bool res = false;
            lock (syncObj) {
                if (index > -1 && index < innerlist.Count) {
                    res = true;
                    innerlist.RemoveAt(index);
                    innerlist.TrimExcess();
                }
            }
            return res;
        }

        public void AddRange(IEnumerable<T> collection) {
            if (collection == null) return;
            lock (syncObj) {
                innerlist.AddRange(collection);
            }
        }

        public bool Contains(T item) {
            bool res;
            lock (syncObj) {
                res = innerlist.Contains(item);
            }
            return res;
        }

        /// <summary>
        /// Removes all elements from the list.
        /// </summary>
        public void Clear() {
            lock (syncObj) {
                innerlist.Clear();
                // Setting Capacity to 0 also frees the backing array, which Clear alone keeps.
                innerlist.Capacity = 0;
            }   
        }

    }
}
