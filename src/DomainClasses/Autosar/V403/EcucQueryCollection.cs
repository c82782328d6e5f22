/*
 * Keeps an ordered list of EcucQuery objects that can be looked up by ShortName, and sets each
 * added query's ParentElement to the collection itself.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public partial class EcucQueryCollection : AutosarObjectCollection<EcucQuery>, IEcucQueryCollection
  {
    public EcucQueryCollection()
    {
    }

    public EcucQueryCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Lookup is a linear scan that returns the first query with a matching ShortName, or null.
    /// Setting replaces that first match, removes it when the value is null, or appends a non-null
    /// value when none matches. The key is never written to the value's ShortName.
    /// </summary>
    public EcucQuery this[string shortName]
    {
      get
      {
        foreach (EcucQuery item in this)
        {
          if (item.ShortName == shortName)
          {
            return item;
          }
        }

        return null;
      }
      set
      {
        for (int i = 0; i < Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              value.ParentElement = this;
            }
            else
            {
              RemoveAt(i);
            }

            return;
          }
        }

        if (value != null)
        {
          base.Add(value);
          value.ParentElement = this;
        }
      }
    }

    public void Add(EcucQuery item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// ShortName is set after the item has been added and parented.
    /// </summary>
    public EcucQuery AddNew(string shortName)
    {
      EcucQuery item = new EcucQuery();
      base.Add(item);
      item.ParentElement = this;
      item.ShortName = shortName;
      return item;
    }

    public void Insert(Int32 index, EcucQuery item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
