/*
 * Keeps an ordered list of Area items and makes the collection the ParentElement of each item
 * added or inserted through its own methods.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class AreaCollection : AutosarObjectCollection<Area>, IAreaCollection
  {
    public AreaCollection()
      : base()
    {

    }

    public AreaCollection(IAutosarObjectBase parent)
      : base(parent)
    {

    }

    [ SuppressMessage( "Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType", Justification = "Global unique name assignment." ) ]
    public void Add(Area item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates an Area with no parent, appends it, then attaches it, returning it for the caller to
    /// fill.
    /// </summary>
    public Area AddNew()
    {
      Area newItem = new Area();
      base.Add( newItem );
      newItem.ParentElement = this;
      return newItem;
    }

    [ SuppressMessage( "Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType", Justification = "Global unique name assignment." ) ]
    public void Insert(int index, Area item)
    {
      base.Insert( index, item );
      item.ParentElement = this;
    }
  }
}
