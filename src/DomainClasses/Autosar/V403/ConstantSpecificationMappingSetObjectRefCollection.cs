/*
 * Keeps references to constant specification mapping sets in a list. It makes this collection the
 * ParentElement of each reference it takes in through Add, AddNew or Insert.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Main class
    
    public class ConstantSpecificationMappingSetObjectRefCollection: AutosarObjectCollection<ConstantSpecificationMappingSetObjectRef>, IConstantSpecificationMappingSetObjectRefCollection
    {
        public ConstantSpecificationMappingSetObjectRefCollection()
        {
        }
        
        public ConstantSpecificationMappingSetObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// These members hide rather than override the base ones, so a call through a base-class
        /// reference skips the ParentElement assignment.
        /// </summary>
        public new void Add(ConstantSpecificationMappingSetObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
            
        }
        
        public ConstantSpecificationMappingSetObjectRef AddNew()
        {
            ConstantSpecificationMappingSetObjectRef item = new ConstantSpecificationMappingSetObjectRef();
            base.Add(item);
            item.ParentElement = this;
            
            return item;
        }
        
        public new void Insert(int index, ConstantSpecificationMappingSetObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
    #endregion
}
