/*
 * Keeps an ordered list of variable instances and gives lookup and replacement by short name. Add,
 * Insert and AddNew set each item's ParentElement to this collection. Those methods hide the base
 * versions rather than override them, so calls made through a base-typed reference skip that
 * parent link.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Collections;
	using System.Collections.Generic;

	using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// IRV_AR-VARIABLE-INSTANCE
  /// Collection class for objects of type AutosarVariableInstance
  /// </summary>
  public class AutosarVariableInstanceCollection : AutosarObjectCollection<AutosarVariableInstance>, IAutosarVariableInstanceCollection, IAutosarObjectCollection<AutosarVariableInstance>, IAutosarObjectBase, IEnumerable, IReferrableCollection
  {    
    // Attributes
    // No attributes

    // Methods for Property access
    // Indexer
    public AutosarVariableInstance this[string shortName]
    {
      get
      {
        // Linear scan that returns the first item whose ShortName equals the key, or null when
        // none matches; duplicates after the first are never found.
        System.Collections.IEnumerator iter = this.GetEnumerator();
        while (iter.MoveNext())
        {
          AutosarVariableInstance resultIrvBase = (AutosarVariableInstance)(iter.Current);
          if (resultIrvBase.ShortName == shortName)
            return resultIrvBase;
        }

        return null;
      }
      set
      {
        // Only the first match is affected: a null value removes it, and any other value replaces
        // it in place.
        for (int idx = 0; idx < this.Count; idx++)
        {
          if (this[idx].ShortName == shortName)
          {
            if (value == null)
              this.RemoveAt(idx);
            else
            {
              this[idx] = value;
              value.ParentElement = this;
            }
            return;
          }
        }
        // With no match, a non-null value is appended, so assigning by an unknown name adds the
        // item, while assigning null to an unknown name does nothing.
        if (value != null)
        {
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }

    // Constructors
    public AutosarVariableInstanceCollection(): base()
    {
    }

    public AutosarVariableInstanceCollection(IAutosarObjectBase parent) : base(parent)
    {
    }


      new public void Add(AutosarVariableInstance item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public AutosarVariableInstance AddNew(string shortName)
    {
      // The short name is set after the item is added and parented, and the new item is returned
      // for further setup.
      AutosarVariableInstance item = new AutosarVariableInstance();
      base.Add(item);
      item.ParentElement = this;
      item.ShortName = shortName;
      return item;
    }

    new public void Insert(int index, AutosarVariableInstance item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
