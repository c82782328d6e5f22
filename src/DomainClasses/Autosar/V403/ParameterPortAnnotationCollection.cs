namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml.Schema;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a collection of ParameterPortAnnotation items.
    /// </summary>
    public class ParameterPortAnnotationCollection : 
    AutosarObjectCollection<ParameterPortAnnotation>, 
    IParameterPortAnnotationCollection
    {
        /// <summary>
        /// Initializes a new instance of ParameterPortAnnotationCollection.
        /// </summary>
        public ParameterPortAnnotationCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of ParameterPortAnnotationCollection.
        /// </summary>
        /// <param name="parent">The parent Automation object.</param>
        public ParameterPortAnnotationCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds a ParameterPortAnnotation to the collection. Note,
        /// that its ParentElement is also set accordingly.
        /// </summary>
        public void Add(ParameterPortAnnotation item)
        {
            // The base Add is called through the IAutosarObjectBase overload, then the collection
            // becomes the item's parent.
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new ParameterPortAnnotation to the collection.
        /// </summary>
        /// <returns>The new ParameterPortAnnotation.</returns>
        public ParameterPortAnnotation AddNew()
        {
            // Created without a parent; the link is set only after it is added.
            ParameterPortAnnotation item = new ParameterPortAnnotation();
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Inserts a ParameterPortAnnotation at the given index of the collection. Note,
        /// that its ParentElement is also set accordingly.
        /// </summary>
        public void Insert(int index, ParameterPortAnnotation item)
        {
            // The index is checked by the base Insert; the item's parent is set only when the
            // insert succeeds.
            base.Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }
    }
}
