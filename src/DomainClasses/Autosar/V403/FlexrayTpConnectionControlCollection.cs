/*
 * A typed collection of connection-control objects that sets each item's ParentElement to the
 * collection whenever it is added through its own Add, AddNew, Insert or indexer. A string indexer
 * finds, replaces, removes or appends items by ShortName.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using System.Collections;
  using torneTec.DomainClasses.Autosar.Foundation;

  public class FlexrayTpConnectionControlCollection : AutosarObjectCollection<FlexrayTpConnectionControl>, IFlexrayTpConnectionControlCollection
  {
    public FlexrayTpConnectionControlCollection() : base()
    {
    }

    public FlexrayTpConnectionControlCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// The getter returns the first item whose ShortName matches, or null. The setter replaces the
    /// first match, removes it when the value is null, or appends a non-null value when nothing
    /// matches; assigning null for an absent name does nothing.
    /// </summary>
    public FlexrayTpConnectionControl this[string shortName]
    {
      get
      {
        IEnumerator myEnumerator = this.GetEnumerator();
        while (myEnumerator.MoveNext())
        {
          FlexrayTpConnectionControl element = (FlexrayTpConnectionControl)myEnumerator.Current;
          if (element.ShortName == shortName)
          {
            return element;
          }
        }
        return null;
      }
      set
      {
        for (int index = 0; index < this.Count; index++)
        {
          if (base[index].ShortName == shortName)
          {
            if (value != null)
            {
              base[index] = value;
              value.ParentElement = this;
            }
            else
            {
              this.RemoveAt(index);
            }
            return;
          }
        }
        if (value != null)
        {
          base.Add((IAutosarObjectBase)value);
          value.ParentElement = this;
        }
      }
    }

    public void Add(FlexrayTpConnectionControl item)
    {
      base.Add((IAutosarObjectBase)item);
      item.ParentElement = this;
    }

    public FlexrayTpConnectionControl AddNew(string shortName)
    {
      FlexrayTpConnectionControl newObject = new FlexrayTpConnectionControl();
      base.Add((IAutosarObjectBase)newObject);
      newObject.ParentElement = this;
      // The short name is assigned after the object is already in the collection and parented to
      // it.
      newObject.ShortName = shortName;
      return newObject;
    }

    public void Insert(int index, FlexrayTpConnectionControl item)
    {
      base.Insert(index, (IAutosarObjectBase)item);
      item.ParentElement = this;
    }
  }
}
