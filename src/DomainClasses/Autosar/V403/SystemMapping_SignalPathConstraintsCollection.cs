#pragma warning disable 0108
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections.Generic;

    /// <summary>
    /// A collection of ISystemMapping_SignalPathConstraint.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("", "")]
    public partial class SystemMapping_SignalPathConstraintsCollection : AutosarObjectCollection<ISystemMapping_SignalPathConstraint>, ISystemMapping_SignalPathConstraintsCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISystemMapping_SignalPathConstraint>, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Creates a new instance of SystemMapping_SignalPathConstraintsCollection.
        /// </summary>
        public SystemMapping_SignalPathConstraintsCollection()
        {
        }
        
        /// <summary>
        /// Creates a new instance of SystemMapping_SignalPathConstraintsCollection.
        /// </summary>
        /// <param name="parent">The parent of this SystemMapping_SignalPathConstraintsCollection instance</param>
        public SystemMapping_SignalPathConstraintsCollection(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
                : 
                base(parent)
        {
        }

        /// <summary>
        /// Created on first use by the getter below, so it stays null until CommonSignalPaths is
        /// read.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CommonSignalPath> _commonSignalPaths;
        
        /// <summary>
        /// CommonSignalPath.
        /// Note: A getter with a specific subset of underlying collection will be provided.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CommonSignalPath> CommonSignalPaths
        {
            get
            {
                if ((this._commonSignalPaths == null))
                {
                    // This is a view over this collection that shows only CommonSignalPath items.
                    // It is built once and reused, so every read returns the same instance.
                    this._commonSignalPaths = new global::torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<CommonSignalPath, ISystemMapping_SignalPathConstraint>(this);
                }
                return this._commonSignalPaths;
            }
        }

        /// <summary>
        /// Created on first use by the getter below, so it stays null until ForbiddenSignalPaths is
        /// read.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ForbiddenSignalPath> _forbiddenSignalPaths;
        
        /// <summary>
        /// ForbiddenSignalPath.
        /// Note: A getter with a specific subset of underlying collection will be provided.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ForbiddenSignalPath> ForbiddenSignalPaths
        {
            get
            {
                if ((this._forbiddenSignalPaths == null))
                {
                    // This is a view over this collection that shows only ForbiddenSignalPath
                    // items. It is built once and reused on later reads.
                    this._forbiddenSignalPaths = new global::torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ForbiddenSignalPath, ISystemMapping_SignalPathConstraint>(this);
                }
                return this._forbiddenSignalPaths;
            }
        }

        /// <summary>
        /// Created on first use by the getter below, so it stays null until PermissibleSignalPaths
        /// is read.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PermissibleSignalPath> _permissibleSignalPaths;
        
        /// <summary>
        /// PermissibleSignalPath.
        /// Note: A getter with a specific subset of underlying collection will be provided.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PermissibleSignalPath> PermissibleSignalPaths
        {
            get
            {
                if ((this._permissibleSignalPaths == null))
                {
                    // This is a view over this collection that shows only PermissibleSignalPath
                    // items. It is built once and reused on later reads.
                    this._permissibleSignalPaths = new global::torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<PermissibleSignalPath, ISystemMapping_SignalPathConstraint>(this);
                }
                return this._permissibleSignalPaths;
            }
        }

        /// <summary>
        /// Created on first use by the getter below, so it stays null until SeparateSignalPaths is
        /// read.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SeparateSignalPath> _separateSignalPaths;
        
        /// <summary>
        /// SeparateSignalPath.
        /// Note: A getter with a specific subset of underlying collection will be provided.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SeparateSignalPath> SeparateSignalPaths
        {
            get
            {
                if ((this._separateSignalPaths == null))
                {
                    // This is a view over this collection that shows only SeparateSignalPath
                    // items. It is built once and reused on later reads.
                    this._separateSignalPaths = new global::torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SeparateSignalPath, ISystemMapping_SignalPathConstraint>(this);
                }
                return this._separateSignalPaths;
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
        public new void Add(ISystemMapping_SignalPathConstraint item)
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
            where TT : ISystemMapping_SignalPathConstraint, new()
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
        public new void Insert(int index, ISystemMapping_SignalPathConstraint item)
        {
            // If the index is out of range, the base insert throws before the item is reparented.
            base.Insert(index, item);
            // The inserted item's parent becomes this collection.
            item.ParentElement = this;
        }
    }
}
#pragma warning restore 0108
