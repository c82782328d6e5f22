/*
 * Holds primitive type mappings in list order, setting each item's ParentElement to the collection
 * whenever one is added, inserted or created, and exposes sorting through ISortableCollection.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Collections

    public class ClientServerPrimitiveTypeMappingCollection : AutosarObjectCollection<ClientServerPrimitiveTypeMapping>, IClientServerPrimitiveTypeMappingCollection, ISortableCollection
    {
        public ClientServerPrimitiveTypeMappingCollection()
          :base()
        { }

        /// <param name="parent">The parent.</param>      
        public ClientServerPrimitiveTypeMappingCollection(IAutosarObjectBase parent)
          :base(parent)
        { }
		
		#region Methods
        
        public void Add(ClientServerPrimitiveTypeMapping item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// The new mapping starts with both references lacking a target path, so it writes no child
        /// elements until they are set.
        /// </summary>
        public ClientServerPrimitiveTypeMapping AddNew()
        {
            ClientServerPrimitiveTypeMapping newClientServerPrimitiveTypeMapping = new ClientServerPrimitiveTypeMapping();
            base.Add(newClientServerPrimitiveTypeMapping);
            newClientServerPrimitiveTypeMapping.ParentElement = this;
            return newClientServerPrimitiveTypeMapping;
        }
        
        public void Insert(int index, ClientServerPrimitiveTypeMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
       #endregion
       
       #region ISortableCollection Members
        
        void ISortableCollection.Sort()
        {
            // Resolves to the inherited public Sort rather than calling this explicit
            // implementation again.
            this.Sort();  
        }

        #endregion
    }

    #endregion
    
}
