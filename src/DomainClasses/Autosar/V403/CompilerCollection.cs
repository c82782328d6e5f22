using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403 {
    /// <summary>
    /// Autosar code generator 3.1.0.27
    /// </summary>
	public class CompilerCollection : AutosarObjectCollection<Compiler>, ICompilerCollection, ISortableCollection {
        public CompilerCollection() : base() {
        }
        /// <summary>
        /// In this constructor the parent element of this collection is set.
        /// </summary>
        /// <param name="parent">The parent element to be set.</param>
		public CompilerCollection(IAutosarObjectBase parent) : base(parent) {
		}
        #region indexer

        /// <summary>
        /// Returns the element with the short name 'shortName' in this collection. If none is found, 'null'
        /// is returned.
        /// </summary>
        /// <param name="shortName">The short name of the element.</param>
        /// <returns>The found element without its content, 'null' otherwise.</returns>
        public Compiler this[string shortName] {
            // This is a linear search that returns the first element with a matching short name;
            // null is returned both when nothing matches and when the argument is null and no
            // element has a null name.
            get {
                System.Collections.IEnumerator el = this.GetEnumerator();
                while (el.MoveNext()) {
                    Compiler eli = (Compiler)el.Current;
                    if (eli.ShortName == shortName) {
                        return eli;
                    }
                }
                return null;
            }
            // Only the first match is replaced or removed; any later elements with the same short
            // name are left in place.
            set {
                for (int i = 0; i < this.Count; i++) {
                    if (this[i].ShortName == shortName) {
                        if (value != null) {
                            // A replaced element keeps its old ParentElement, and nothing clears
                            // it.
                            this[i] = value;
                            value.ParentElement = this;
                        } else {
                            // Setting null removes the entry and returns; when nothing matches,
                            // setting null does nothing.
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null) {
                    // When there is no match the value is appended as given; its own ShortName is
                    // not checked against the key, so the key and the stored name can differ.
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion
        /// <summary>
        /// The default add method, it accepts an object of type 'Compiler'.
        /// </summary>
        /// <param name="item">The object to add. If value is 'null' an exception is thrown.</param>
        public void Add(Compiler item) {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element of type 'Compiler', appends this element at the end of
        /// the collection and returns the new element.
        /// </summary>
        /// <returns>The newly created element of type Compiler.</returns>
        public Compiler AddNew(string shortName) {
            // The short name is set after the parent, so any code in the ShortName setter that
            // depends on the parent can already reach this collection.
            Compiler newItem = new Compiler();
            base.Add(newItem);
            newItem.ParentElement = this;
            newItem.ShortName = shortName;
            return newItem;
        }

		/// <summary>
        /// The default insert method, it accepts an element of type 'Compiler'.
        /// </summary>
        /// <param name="index">The index where the element is inserted at.</param>
        /// <param name="item">The element to insert. If value is 'null', an exception is thrown.</param>
		public void Insert(Int32 index, Compiler item) {
			base.Insert(index, item);
            item.ParentElement = this;
		}

        /// <summary>
        /// Sorts the elements of this collection.
        /// </summary>
        void ISortableCollection.Sort() {
            // The explicit interface method forwards to the Sort of the base collection, which is
            // not shown here.
            Sort();
        }
    }

} // torneTec.DomainClasses.Autosar.V403
