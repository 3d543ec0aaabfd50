/*
 * A List<T> that raises Changing before each add, insert, replace or remove, and skips the change
 * if a handler sets Canceled. The mutators hide List<T> members with new instead of overriding
 * them. The event therefore fires only for calls made through an EventList<T> reference; calls
 * through List<T>, IList<T> or ICollection<T> change the list without notice. Handlers run
 * synchronously before the list is touched.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DocumentFormat.OpenXml.Lite.Shared {
    public class EventList<T> : List<T> {
        /// <summary>
        /// Backing delegate for Changing. It is null when nobody subscribes, which lets each
        /// mutator skip building event arguments.
        /// </summary>
        private ListEventHandler<T> listEventHandler;
        public event ListEventHandler<T> Changing {
            add {
                ListEventHandler<T> comparand;
                ListEventHandler<T> valueAfterAddition;
                do {
                    comparand = listEventHandler;
                    valueAfterAddition = (ListEventHandler<T>)Delegate.Combine(comparand, value);
                    // Reference is replaced only if no other thread changed it meanwhile
                    // Otherwise loop runs until the values can be replaced properly
                } while (System.Threading.Interlocked.CompareExchange(ref listEventHandler, valueAfterAddition, comparand) != comparand);
            }

            remove {
                ListEventHandler<T> comparand;
                ListEventHandler<T> valueAfterRemoval;
                do {
                    comparand = listEventHandler;
                    valueAfterRemoval = (ListEventHandler<T>)Delegate.Remove(comparand, value);
                    // Reference is replaced only if no other thread changed it meanwhile
                    // Otherwise loop runs until the values can be replaced properly
                } while (System.Threading.Interlocked.CompareExchange(ref listEventHandler, valueAfterRemoval, comparand) != comparand);
            }
        }

        public new T this[int index] {
            get {
                return base[index];
            }
            // A replacement is reported as Add with only the new value. The element being
            // overwritten is not passed to handlers.
            set {
                if(listEventHandler != null) {
                    ListEventArgs<T> e = new ListEventArgs<T>(value, ListEventType.Add);
                    // All subscribers share one args object, so a later handler can reset a
                    // Canceled flag that an earlier one set.
                    listEventHandler(this, e);
                    if(e.Canceled) {
                        return;
                    }
                }
                base[index] = value;
            }
        }        
        
        public new void Add(T item) {
            if(listEventHandler != null) {
                ListEventArgs<T> e = new ListEventArgs<T>(item, ListEventType.Add);
                listEventHandler(this, e);
                if(e.Canceled) {
                    return;
                }
            }
            base.Add(item);
        }

        public new void AddRange(IEnumerable<T> collection) {
            if(listEventHandler != null) {
                // The collection is passed on without copying. A lazy sequence may be enumerated
                // once by handlers and again by base.AddRange.
                ListEventArgs<T> e = new ListEventArgs<T>(collection, ListEventType.Add);
                listEventHandler(this, e);
                if(e.Canceled) {
                    return;
                }
            }
            base.AddRange(collection);
        }

        public new void Insert(int index, T item) {
            if(listEventHandler != null) {
                ListEventArgs<T> e = new ListEventArgs<T>(item, ListEventType.Insert);
                listEventHandler(this, e);
                if(e.Canceled) {
                    return;
                }
            }
            base.Insert(index, item);
        }

        public new void InsertRange(int index, IEnumerable<T> collection) {
            if(listEventHandler != null) {
                ListEventArgs<T> e = new ListEventArgs<T>(collection, ListEventType.Insert);
                listEventHandler(this, e);
                if(e.Canceled) {
                    return;
                }
            }
            base.InsertRange(index, collection);
        }

        /// <summary>
        /// The event fires even when item is not in the list. A cancelled removal returns false,
        /// just as a missing item does.
        /// </summary>
        public new Boolean Remove(T item) {
            if(listEventHandler != null) {
                ListEventArgs<T> e = new ListEventArgs<T>(item, ListEventType.Remove);
                listEventHandler(this, e);
                if(e.Canceled)
                    return false;
            }
            return base.Remove(item);
        }

        public new int RemoveAll(Predicate<T> match) {
            if(listEventHandler != null) {
                // Matching items are gathered first so handlers can see what would be removed. The
                // predicate then runs again inside base.RemoveAll, so it is evaluated twice per
                // item.
                List<T> objects = new List<T>();
                foreach(T t in this) {
                    if(match(t))
                        objects.Add(t);
                }
                ListEventArgs<T> e = new ListEventArgs<T>(objects, ListEventType.Remove);
                listEventHandler(this, e);
                // A cancelled call returns 0, as if nothing matched.
                if(e.Canceled)
                    return 0;
            }
            return base.RemoveAll(match);
        }

        public new void RemoveAt(int index) {
            if(listEventHandler != null) {
                // When a handler is attached, this[index] is read before the event, so an invalid
                // index throws ArgumentOutOfRangeException before any handler runs.
                ListEventArgs<T> e = new ListEventArgs<T>(this[index], ListEventType.Remove);
                listEventHandler(this, e);
                if(e.Canceled) {
                    return;
                }
            }
            base.RemoveAt(index);
        }

        public new void RemoveRange(int index, int count) {
            if(listEventHandler != null) {
                // GetRange copies the slice to be removed for the handlers. It throws on an
                // invalid index or count before they run.
                ListEventArgs<T> e = new ListEventArgs<T>(GetRange(index, count), ListEventType.Remove);
                listEventHandler(this, e);
                if(e.Canceled) {
                    return;
                }
            }
            base.RemoveRange(index, count);
        }
    }
}
