#pragma warning disable 0108
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections.Generic;

    /// <summary>
    /// A collection of ISystemMapping_MappingConstraint.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("", "")]
    public partial class SystemMapping_MappingConstraintsCollection : AutosarObjectCollection<ISystemMapping_MappingConstraint>, ISystemMapping_MappingConstraintsCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISystemMapping_MappingConstraint>, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Creates a new instance of SystemMapping_MappingConstraintsCollection.
        /// </summary>
        public SystemMapping_MappingConstraintsCollection()
        {
        }
        
        /// <summary>
        /// Creates a new instance of SystemMapping_MappingConstraintsCollection.
        /// </summary>
        /// <param name="parent">The parent of this SystemMapping_MappingConstraintsCollection instance</param>
        public SystemMapping_MappingConstraintsCollection(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
                : 
                base(parent)
        {
        }

        /// <summary>
        /// Created on first use by the getter below, so it stays null until ComponentClusterings is
        /// read.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ComponentClustering> _componentClusterings;
        
        /// <summary>
        /// ComponentClustering.
        /// Note: A getter with a specific subset of underlying collection will be provided.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ComponentClustering> ComponentClusterings
        {
            get
            {
                if ((this._componentClusterings == null))
                {
                    // This is a view over this collection that shows only ComponentClustering
                    // items. It is built once and reused, so every read returns the same instance.
                    this._componentClusterings = new global::torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ComponentClustering, ISystemMapping_MappingConstraint>(this);
                }
                return this._componentClusterings;
            }
        }

        /// <summary>
        /// Created on first use by the getter below, so it stays null until ComponentSeparations is
        /// read.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ComponentSeparation> _componentSeparations;
        
        /// <summary>
        /// ComponentSeparation.
        /// Note: A getter with a specific subset of underlying collection will be provided.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ComponentSeparation> ComponentSeparations
        {
            get
            {
                if ((this._componentSeparations == null))
                {
                    // This is a view over this collection that shows only ComponentSeparation
                    // items. It is built once and reused on later reads.
                    this._componentSeparations = new global::torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ComponentSeparation, ISystemMapping_MappingConstraint>(this);
                }
                return this._componentSeparations;
            }
        }

        /// <summary>
        /// Created on first use by the getter below, so it stays null until
        /// SwcToEcuMappingConstraints is read.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwcToEcuMappingConstraint> _swcToEcuMappingConstraints;
        
        /// <summary>
        /// SwcToEcuMappingConstraint.
        /// Note: A getter with a specific subset of underlying collection will be provided.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwcToEcuMappingConstraint> SwcToEcuMappingConstraints
        {
            get
            {
                if ((this._swcToEcuMappingConstraints == null))
                {
                    // This is a view over this collection that shows only
                    // SwcToEcuMappingConstraint items. It is built once and reused on later reads.
                    this._swcToEcuMappingConstraints = new global::torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SwcToEcuMappingConstraint, ISystemMapping_MappingConstraint>(this);
                }
                return this._swcToEcuMappingConstraints;
            }
        }

        /// <summary>
        /// Adds the specified item to this collection.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        /// <exception cref="System.NotSupportedException">Exception is thrown if this collection is read-only.</exception>
        /// <exception cref="System.InvalidCastException">Exception is thrown if this collection has the item type fixed and the type of item is incompatible.</exception>
        /// <exception cref="System.ArgumentException">Exception is thrown if this collection is choice, or the type of item is incompatible when CollectionItemTypeCheckMode is FAIL_FAST.
        /// Exception is thrown if this collection is sealed (i.e. cannot add new items).</exception>
        public new void Add(ISystemMapping_MappingConstraint item)
        {
            // The base add runs first, so if it rejects the item, the item keeps its old parent. A
            // null item fails when its ParentElement is set.
            base.Add(item);
            // Adding an item reparents it to this collection and overwrites any earlier parent.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new item, adds it to this collection and returns it.
        /// </summary>
        /// <typeparam name="TT">Type of new item to be created.</typeparam>
        /// <returns>The newly created item.</returns>
        /// <exception cref="System.ArgumentException">Exception is thrown if the specified type is invalid for this collection.</exception>
        /// <exception cref="System.NotSupportedException">Exception is thrown if this collection is read-only.</exception>
        public TT AddNew<TT>()
            where TT : ISystemMapping_MappingConstraint, new()
        {
            TT item = new TT();
            // The new item is added before its parent is set. If the add throws, the item is never
            // linked to this collection.
            base.Add(item);
            item.ParentElement = this;
            return item;
        }
        
        /// <summary>
        /// Inserts the specified item into this collection at the specified index.
        /// </summary>
        /// <param name="index">The index of this collection at which the item should be inserted.</param>
        /// <param name="item">The item to be inserted.</param>
        /// <exception cref="System.NotSupportedException">Exception is thrown if this collection is read-only.</exception>
        /// <exception cref="System.InvalidCastException">Exception is thrown if this collection has the item type fixed and the type of item is incompatible.</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">Exception is thrown if the specified index is either too small or too large.</exception>
        /// <exception cref="System.ArgumentException">Exception is thrown if this collection is unordered, or the type of item is incompatible when CollectionItemTypeCheckMode is FAIL_FAST.
        /// Exception is thrown if this collection is sealed (i.e. cannot insert new items).</exception>
        public new void Insert(int index, ISystemMapping_MappingConstraint item)
        {
            // If the index is out of range, the base insert throws before the item is reparented.
            base.Insert(index, item);
            // The inserted item's parent becomes this collection.
            item.ParentElement = this;
        }
    }
}
#pragma warning restore 0108
