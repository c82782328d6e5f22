/*
 * Stores the composite type mappings of a client-server-to-signal-group mapping, where each item
 * is one of two concrete mapping types. Add, AddNew and Insert first store the item through the
 * base collection, then set its ParentElement to this collection. Two typed properties each expose
 * one kind of item through a subcollection object that is created on first access with this
 * collection as its argument.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;

    public class ClientServerToSignalGroupMapping_CompositeTypeMappingsCollection : AutosarObjectCollection<IClientServerToSignalGroupMapping_CompositeTypeMapping>, IClientServerToSignalGroupMapping_CompositeTypeMappingsCollection, IAutosarObjectCollection<IClientServerToSignalGroupMapping_CompositeTypeMapping>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        private IAutosarObjectCollection<ClientServerArrayTypeMapping> _clientServerArrayTypeMappings;
        private IAutosarObjectCollection<ClientServerRecordTypeMapping> _clientServerRecordTypeMappings;

        public ClientServerToSignalGroupMapping_CompositeTypeMappingsCollection()
        {
        }

        public ClientServerToSignalGroupMapping_CompositeTypeMappingsCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Created on first read and then reused, so repeated reads return the same subcollection
        /// object.
        /// </summary>
        public IAutosarObjectCollection<ClientServerArrayTypeMapping> ClientServerArrayTypeMappings
        {
            get
            {
                if (this._clientServerArrayTypeMappings == null)
                {
                    this._clientServerArrayTypeMappings = new AutosarObjectChoiceSubcollection<ClientServerArrayTypeMapping, IClientServerToSignalGroupMapping_CompositeTypeMapping>(this);
                }
                return this._clientServerArrayTypeMappings;
            }
        }

        public IAutosarObjectCollection<ClientServerRecordTypeMapping> ClientServerRecordTypeMappings
        {
            get
            {
                if (this._clientServerRecordTypeMappings == null)
                {
                    this._clientServerRecordTypeMappings = new AutosarObjectChoiceSubcollection<ClientServerRecordTypeMapping, IClientServerToSignalGroupMapping_CompositeTypeMapping>(this);
                }
                return this._clientServerRecordTypeMappings;
            }
        }

        public void Add(IClientServerToSignalGroupMapping_CompositeTypeMapping item)
        {
            // The item is stored first and then re-parented to this collection, replacing any
            // parent it was built with.
            base.Add(item);
            item.ParentElement = this;
        }

        public TT AddNew<TT>() where TT: IClientServerToSignalGroupMapping_CompositeTypeMapping, new()
        {
            // The new() constraint guarantees a public parameterless constructor, which
            // Activator.CreateInstance calls. The caller gets back the stored instance, already
            // parented to this collection.
            TT item = Activator.CreateInstance<TT>();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        public void Insert(int index, IClientServerToSignalGroupMapping_CompositeTypeMapping item)
        {
            // The base class applies its own index rules. Only after the insert is the item's
            // ParentElement set to this collection.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
