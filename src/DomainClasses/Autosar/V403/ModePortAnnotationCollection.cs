using System.Runtime.InteropServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region M2 internal low class
    /// <summary>
    /// Collection of mode port annotations that keeps each item's parent pointing at this
    /// collection.
    /// </summary>
    [ComVisible(false)]
    public class ModePortAnnotationCollection
        : AutosarObjectCollection<ModePortAnnotation>
        , IModePortAnnotationCollection
    {
        #region Constructors
        public ModePortAnnotationCollection() { }
        public ModePortAnnotationCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region IAutosarObjectCollection<ModePortAnnotation> Members

        /// <summary>
        /// Adds the specified ModePortAnnotation to this collection and sets its parent.
        /// </summary>
        /// <param name="item">The ModePortAnnotation to add.</param>
        public void Add(ModePortAnnotation item)
        {
            base.Add(item);
            // Overrides whatever parent the item had, so an item moved here now reports this
            // collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new ModePortAnnotation objects to this collection.
        /// </summary>
        /// <returns>the newly added ModePortAnnotation.</returns>
        public ModePortAnnotation AddNew()
        {
            // Parent is set by the collection after adding, not through the constructor.
            ModePortAnnotation m = new ModePortAnnotation();
            // add item to the internal list
            base.Add(m);
            // set the parent element to this collection
            m.ParentElement = this;

            return m;
        }

        /// <summary>
        /// Inserts the specified value for a ModePortAnnotation into the collection's internal list at the specified index.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item">The new item.</param>
        public void Insert(int index, ModePortAnnotation item)
        {
            // simply pass to our base-internal list
            base.Insert(index, item);
            // make sure we set the new parent as well
            item.ParentElement = this;
        }
        #endregion
    }
    #endregion
}
