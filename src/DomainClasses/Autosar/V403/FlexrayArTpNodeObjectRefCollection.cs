/*
 * Keeps references to FlexRay transport-protocol nodes in an ordered list and makes the list the
 * parent of every reference added or inserted.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// 
  /// FlexrayArTpNodeObjectRefCollection
  /// 
  /// 
  public class FlexrayArTpNodeObjectRefCollection : AutosarObjectCollection<FlexrayArTpNodeObjectRef>, IFlexrayArTpNodeObjectRefCollection
  {
    #region Constructors

    public FlexrayArTpNodeObjectRefCollection() : base()
    {
    }

    public FlexrayArTpNodeObjectRefCollection(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion

    /// <summary>
    /// Sets the parent only after the base add has accepted the item.
    /// </summary>
    public new void Add(FlexrayArTpNodeObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates and appends an empty reference; the caller must set its target or path before
    /// writing it.
    /// </summary>
    public FlexrayArTpNodeObjectRef AddNew()
    {
      FlexrayArTpNodeObjectRef newFlexrayArTpNodeObjectRef;
      newFlexrayArTpNodeObjectRef = new FlexrayArTpNodeObjectRef();
      Add(newFlexrayArTpNodeObjectRef);
      newFlexrayArTpNodeObjectRef.ParentElement = this;
      return newFlexrayArTpNodeObjectRef;
    }

    public new void Insert(int index, FlexrayArTpNodeObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
