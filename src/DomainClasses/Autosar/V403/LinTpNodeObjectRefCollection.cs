/*
 * Holds LinTpNodeObjectRef items and points the ParentElement of each one added through Add,
 * AddNew or Insert at this collection. AddNew appends and returns a blank reference whose Dest and
 * target the caller still has to set. The explicit ISortableCollection.Sort forwards to the
 * collection's own Sort.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using System;
  using System.Runtime.InteropServices;
  
  
  [ComVisibleAttribute(true)]
  public partial class LinTpNodeObjectRefCollection : AutosarObjectCollection<LinTpNodeObjectRef>, ILinTpNodeObjectRefCollection, ISortableCollection
  {
    
    public LinTpNodeObjectRefCollection() : 
            base()
    {
    }
    
    public LinTpNodeObjectRefCollection(IAutosarObjectBase parent) : 
            base(parent)
    {
    }
    
    public void Add(LinTpNodeObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    
    public LinTpNodeObjectRef AddNew()
    {
      LinTpNodeObjectRef tmp = new LinTpNodeObjectRef();
      base.Add(tmp);
      tmp.ParentElement = this;
      return tmp;
    }
    
    public new void Insert(int index, LinTpNodeObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    void ISortableCollection.Sort()
    {
        this.Sort();
    }
  }
}
