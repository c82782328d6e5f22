/*
 * Holds an ordered list of SwcToEcuMappingObjectRef entries. Its Add, Insert and AddNew set each
 * new entry's parent to the collection itself, so entries added this way know their owner.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using System;
  
  
  public partial class SwcToEcuMappingObjectRefCollection : AutosarObjectCollection<SwcToEcuMappingObjectRef>, ISwcToEcuMappingObjectRefCollection, ISortableCollection
  {
    public SwcToEcuMappingObjectRefCollection()
      : base()
    {
    }
    
    public SwcToEcuMappingObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    
    public void Add(SwcToEcuMappingObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    
    public SwcToEcuMappingObjectRef AddNew()
    {
      SwcToEcuMappingObjectRef newObj = new SwcToEcuMappingObjectRef();
      base.Add(newObj);
      newObj.ParentElement = this;
      return newObj;
    }
    
    public void Insert(int index, SwcToEcuMappingObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// An explicit ISortableCollection member that forwards to the collection's own Sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      this.Sort();
    }
  }
}
