/*
 * Holds LinUnconditionalFrameObjectRef items, and each reference added through Add, AddNew or
 * Insert gets this collection as its ParentElement. AddNew appends and returns a blank reference
 * that the caller then points at a frame by setting its Target or its path.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using System.Runtime.InteropServices;
  
  
  [ComVisibleAttribute(true)]
  public partial class LinUnconditionalFrameObjectRefCollection : AutosarObjectCollection<LinUnconditionalFrameObjectRef>, ILinUnconditionalFrameObjectRefCollection
  {
    
    public LinUnconditionalFrameObjectRefCollection() : 
            base()
    {
    }
    
    public LinUnconditionalFrameObjectRefCollection(IAutosarObjectBase parent) : 
            base(parent)
    {
    }
    
    public void Add(LinUnconditionalFrameObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    
    public LinUnconditionalFrameObjectRef AddNew()
    {
      LinUnconditionalFrameObjectRef tmp = new LinUnconditionalFrameObjectRef();
      base.Add(tmp);
      tmp.ParentElement = this;
      return tmp;
    }
    
    public new void Insert(int index, LinUnconditionalFrameObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
