/*
 * Wraps a List of records of one SequentialSerializer type behind IList and IListSource,
 * forwarding each operation to that list. The readOnly flag given at construction is only reported
 * through IsReadOnly; the members here change the rows whatever it says. IListSource.GetList
 * returns the internal list itself, so data binding sees and edits the live rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Rendatro.Streaming;

namespace Rendatro.Pue7 {
    public class TypedRows<recordType> : IList<recordType>, IListSource where recordType : SequentialSerializer, new() {

        /// <summary>
        /// Internal, so other classes of the assembly can reach the list directly.
        /// </summary>
        internal List<recordType> rows;

        private bool _isReadOnly;

        public TypedRows(bool readOnly) {
            rows = new List<recordType>();
            _isReadOnly = readOnly;
        }

        public int IndexOf(recordType row) {
            return rows.IndexOf(row);
        }

        /// <summary>
        /// Insert and Add are explicit interface members, so they can be called only through IList
        /// or ICollection.
        /// </summary>
        void IList<recordType>.Insert(int index, recordType row) {
            rows.Insert(index, row);
        }

        public void RemoveAt(int index) {
            rows.RemoveAt(index);
        }

        public recordType this[int index] {
            get {
                return (recordType)rows[index];
            }
            set {
                rows[index] = value;
            }
        }

        void ICollection<recordType>.Add(recordType row) {
            rows.Add(row);
        }

        public void Clear() {
            rows.Clear();
        }

        public bool Contains(recordType row) {
            return rows.Contains(row);
        }

        public void CopyTo(recordType[] array, int arrayIndex) {
            rows.CopyTo(array, arrayIndex);
        }

        public int Count {
            get {
                return rows.Count;
            }
        }

        public bool IsReadOnly {
            get {
                return _isReadOnly;
            }
        }

        public bool Remove(recordType row) {
            return rows.Remove(row);
        }

        public IEnumerator<recordType> GetEnumerator() {
            return rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return rows.GetEnumerator();
        }

        bool IListSource.ContainsListCollection {
            get {
                return true;
            }
        }

        IList IListSource.GetList() {
            return rows;
        }
    }

}
