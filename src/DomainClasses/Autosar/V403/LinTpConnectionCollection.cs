using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{ 
    /// <summary>Represents a collection of LinTpConnection objects.</summary>
    public class LinTpConnectionCollection : AutosarObjectCollection<LinTpConnection>, ILinTpConnectionCollection, ISortableCollection 
    {
        /// <summary>Initializes a new instance of the <see cref="LinTpConnectionCollection" /> class.</summary>
        public LinTpConnectionCollection() {}

        /// <summary>Initializes a new instance of the <see cref="LinTpConnectionCollection" /> class.</summary>
        /// <param name="parent">A reference to the parent element.</param>
        public LinTpConnectionCollection(IAutosarObjectBase parent):base(parent) {}

        /// <summary>Adds an object of type <see cref="LinTpConnection" /> to the collection.</summary>
        /// <param name="item">An instance of type <see cref="LinTpConnection" />.</param>
        public void Add(LinTpConnection item) {
            // ParentElement is set to the collection, not to the object that owns it.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>Instantiates and adds a new object of type <see cref="LinTpConnection" />.</summary>
        /// <returns>Returns the newly created (and added) object instance.</returns>
        public LinTpConnection AddNew() {
            // This uses the parameterless constructor, so the parent is set only through
            // ParentElement after the item has been added.
            LinTpConnection item = new LinTpConnection();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>Inserts an item at the specified index position.</summary>
        /// <param name="index">The desired list position to insert the item at.</param>
        /// <param name="item">An instance of type <see cref="LinTpConnection" />.</param>
        public void Insert(int index, LinTpConnection item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The explicit interface member passes the call to the Sort method inherited from the
        /// collection base class.
        /// </summary>
        void ISortableCollection.Sort() { Sort(); }
    }

}
