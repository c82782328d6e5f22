using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// The collection class to hold DocRevision.
  /// </summary>
  // C# class which represents the documentation of the elements in XML namespace "http://autosar.org/schema/r4.0", XML schema component name "docRevision"
  public class DocRevisionCollection : AutosarObjectCollection<DocRevision>, IDocRevisionCollection
  {
    /// <summary>
    /// The default constructor.
    /// </summary>
        public DocRevisionCollection() :
            base()
    {
    }

        /// <summary>
        /// The constructor sets the parent element of this element.
        /// </summary>
        /// <param name="parent">The parent element of this element.</param>
        public DocRevisionCollection(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        public void Add(DocRevision item)
        {
            // The parent is set after the base add, so the item refers to this collection, not to
            // the object that owns the collection.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The new item is created without a parent and gets this collection as its parent only
        /// once it has been added.
        /// </summary>
        public DocRevision AddNew()
        {
            DocRevision item = new DocRevision();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        public void Insert(int index, DocRevision item)
        {
            // Insert applies the same parent assignment as Add, so items placed at any position
            // get the same parent.
            base.Insert(index, item);
            item.ParentElement = this;
        }

  } // End of class DocRevisionCollection

} // End of namespace torneTec.DomainClasses.Autosar.V403
