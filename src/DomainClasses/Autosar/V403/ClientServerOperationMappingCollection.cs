/*
 * Holds operation mappings in list order and sets each item's ParentElement to the collection
 * whenever it is added, inserted or created through AddNew. It offers no lookup by name and no
 * sorting.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Collections

    public class ClientServerOperationMappingCollection : AutosarObjectCollection<ClientServerOperationMapping>, IClientServerOperationMappingCollection
    {
        public ClientServerOperationMappingCollection()
          :base()
        { }

        /// <param name="parent">The parent.</param>      
        public ClientServerOperationMappingCollection(IAutosarObjectBase parent)
          :base(parent)
        { }    
		#region Methods
        
        public void Add(ClientServerOperationMapping item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates an empty mapping whose references have no target path yet, so it writes no
        /// reference elements until they are set.
        /// </summary>
        public ClientServerOperationMapping AddNew()
        {
            ClientServerOperationMapping newClientServerOperationMapping = new ClientServerOperationMapping();
            base.Add(newClientServerOperationMapping);
            newClientServerOperationMapping.ParentElement = this;
            return newClientServerOperationMapping;
        }
        
        public void Insert(int index, ClientServerOperationMapping item)
        {
            // The index goes to the base list unchanged; the parent is set only after the base
            // call returns.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
       #endregion
    }

    #endregion
    
}
