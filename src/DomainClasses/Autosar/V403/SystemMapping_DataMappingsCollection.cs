#pragma warning disable 0108
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections.Generic;

    /// <summary>
    /// A collection of ISystemMapping_DataMapping.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("", "")]
    public partial class SystemMapping_DataMappingsCollection : AutosarObjectCollection<ISystemMapping_DataMapping>, ISystemMapping_DataMappingsCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISystemMapping_DataMapping>, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Creates a new instance of SystemMapping_DataMappingsCollection.
        /// </summary>
        public SystemMapping_DataMappingsCollection()
        {
        }
        
        /// <summary>
        /// Creates a new instance of SystemMapping_DataMappingsCollection.
        /// </summary>
        /// <param name="parent">The parent of this SystemMapping_DataMappingsCollection instance</param>
        public SystemMapping_DataMappingsCollection(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
                : 
                base(parent)
        {
        }

        /// <summary>
        /// Created on first use by the getter below, so it stays null until
        /// ClientServerToSignalGroupMappings is read.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ClientServerToSignalGroupMapping> _clientServerToSignalGroupMappings;
        
        /// <summary>
        /// ClientServerToSignalGroupMapping.
        /// Note: A getter with a specific subset of underlying collection will be provided.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ClientServerToSignalGroupMapping> ClientServerToSignalGroupMappings
        {
            get
            {
                // The subcollection is built once and then cached, so every read returns the same
                // instance.
                if ((this._clientServerToSignalGroupMappings == null))
                {
                    // The subcollection is a view over this collection, restricted to items of
                    // type ClientServerToSignalGroupMapping. It is passed this as its source,
                    // which makes the view and the parent collection share one set of items.
                    this._clientServerToSignalGroupMappings = new global::torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ClientServerToSignalGroupMapping, ISystemMapping_DataMapping>(this);
                }
                return this._clientServerToSignalGroupMappings;
            }
        }

        /// <summary>
        /// Created on first use by the getter below, so it stays null until
        /// SenderReceiverToSignalGroupMappings is read.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SenderReceiverToSignalGroupMapping> _senderReceiverToSignalGroupMappings;
        
        /// <summary>
        /// SenderReceiverToSignalGroupMapping.
        /// Note: A getter with a specific subset of underlying collection will be provided.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SenderReceiverToSignalGroupMapping> SenderReceiverToSignalGroupMappings
        {
            get
            {
                if ((this._senderReceiverToSignalGroupMappings == null))
                {
                    // This is a view over this collection that shows only
                    // SenderReceiverToSignalGroupMapping items. It is built once and reused on
                    // later reads.
                    this._senderReceiverToSignalGroupMappings = new global::torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SenderReceiverToSignalGroupMapping, ISystemMapping_DataMapping>(this);
                }
                return this._senderReceiverToSignalGroupMappings;
            }
        }

        /// <summary>
        /// Created on first use by the getter below, so it stays null until
        /// SenderReceiverToSignalMappings is read.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SenderReceiverToSignalMapping> _senderReceiverToSignalMappings;
        
        /// <summary>
        /// SenderReceiverToSignalMapping.
        /// Note: A getter with a specific subset of underlying collection will be provided.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SenderReceiverToSignalMapping> SenderReceiverToSignalMappings
        {
            get
            {
                if ((this._senderReceiverToSignalMappings == null))
                {
                    // This is a view over this collection that shows only
                    // SenderReceiverToSignalMapping items. It is built once and reused on later
                    // reads.
                    this._senderReceiverToSignalMappings = new global::torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SenderReceiverToSignalMapping, ISystemMapping_DataMapping>(this);
                }
                return this._senderReceiverToSignalMappings;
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
        public new void Add(ISystemMapping_DataMapping item)
        {
            // The base add runs first, so if it throws, the item's ParentElement is left
            // unchanged. A null item passes the base call but then fails when its ParentElement is
            // set.
            base.Add(item);
            // Adding an item reparents it to this collection. Whatever ParentElement the item had
            // before is overwritten.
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
            where TT : ISystemMapping_DataMapping, new()
        {
            // TT must have a parameterless constructor, so the new item starts with no parent and
            // is only linked once it has been added.
            TT item = new TT();
            base.Add(item);
            // The parent is set only after the base add succeeds. If the add throws, the new item
            // is dropped and no parent is set.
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
        public new void Insert(int index, ISystemMapping_DataMapping item)
        {
            // If the index is out of range, the base insert throws before the item is reparented.
            base.Insert(index, item);
            // As with Add, the item's parent becomes this collection, whatever it was before.
            item.ParentElement = this;
        }
    }
}
#pragma warning restore 0108
