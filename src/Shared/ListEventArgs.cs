/*
 * Carries the items an EventList change concerns, the kind of change, and a Canceled flag that
 * handlers set to veto it.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace DocumentFormat.OpenXml.Lite.Shared {
    public class ListEventArgs<T> : EventArgs {
        private Boolean canceled;
        private ListEventType operationType;
        private IEnumerable<T> objects;
        public Boolean Canceled {
            get { return canceled; }
            set { canceled = value; }
        }
        public ListEventType Type {
            get { return operationType; }
            set { operationType = value; }
        }

        public IEnumerable<T> Objects {
            get { return objects; }
            set { objects = value; }
        }

        /// <summary>
        /// Wraps a single item in a one-element array, so Objects is a sequence for single-item and
        /// range operations alike. Canceled starts false.
        /// </summary>
        public ListEventArgs(T obj, ListEventType type) {
            Type = type;
            Canceled = false;
            Objects = new T[] { obj };
        }

        /// <summary>
        /// Stores the sequence as given, without copying it.
        /// </summary>
        public ListEventArgs(IEnumerable<T> objects, ListEventType type) {
            Type = type;
            Canceled = false;
            this.Objects = objects;
        }
    }
}
