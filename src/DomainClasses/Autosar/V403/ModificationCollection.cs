namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// AUTOSAR class &quot;ModificationCollection&quot;.<br/>
    /// </summary>
    /// <remarks>
    /// Identifies a modification to a specific AUTOSAR element.
    /// </remarks>
    public class ModificationCollection : AutosarObjectCollection<Modification>, IModificationCollection
    {
        /// <summary>
        /// Parameterless constructor of an AUTOSAR <see cref="ModificationCollection"/>
        /// object.
        /// </summary>
        public ModificationCollection()
            : base()
        { }
        
        /// <summary>
        /// Constructor to create an <see cref="ModificationCollection"/> class instance assigned to
        /// the given parent object.
        /// </summary>
        /// <param name="parent">Parent object for which the new <see cref="ModificationCollection"/>
        /// object has to be created.</param>
        public ModificationCollection(IAutosarObjectBase parent)
            : base(parent)
        { }
        
        /// <summary>
        /// Adds a new current object to this collection.
        /// </summary>
        public void Add(Modification item)
        {
            // A null item would be added and then throw when its parent is set.
            base.Add(item);
            // Now make the current object the parent of the new item.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new current object
        /// to this collection.
        /// </summary>
        public Modification AddNew()
        {
            // This collection has no name indexer, so items are reached only by position.
            Modification item = new Modification();
            base.Add(item);
            // Now make the current object the parent of the new item.
            item.ParentElement = this;
            return item;
        }
        
        /// <summary>
        /// Inserts given item at specified index.
        /// </summary>
        public void Insert(Int32 index, Modification item)
        {
            base.Insert(index, item);
            // Now make the current object the parent of the new item.
            item.ParentElement = this;
        }
    }
}
