/*
 * Holds a component type's ports of several kinds in one list of ISwComponentType_Port items,
 * looked up by short name. PPortPrototypes and RPortPrototypes are choice subcollections built
 * over this list on first access and then reused. Every add path links the new item's
 * ParentElement to this collection. The generic AddNew always assigns the short name, while the
 * kind-specific AddNew methods assign it only when one is given.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V403
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;
  
  public class SwComponentType_PortsCollection : AutosarObjectCollection<ISwComponentType_Port>, ISwComponentType_PortsCollection
  {
    private IAutosarObjectCollection<PPortPrototype> _pPortPrototypes;
    private IAutosarObjectCollection<RPortPrototype> _rPortPrototypes;

    public SwComponentType_PortsCollection()
    {
    }

    public SwComponentType_PortsCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public IAutosarObjectCollection<PPortPrototype> PPortPrototypes
    {
      get
      {
        if ((_pPortPrototypes == null))
        {
          // Passing this ties the subcollection to this list; it is built once and the same
          // instance is returned afterwards.
          _pPortPrototypes = new AutosarObjectChoiceSubcollection<PPortPrototype, ISwComponentType_Port>(this);
        }
        return _pPortPrototypes;
      }
    }

    public IAutosarObjectCollection<RPortPrototype> RPortPrototypes
    {
      get
      {
        if ((_rPortPrototypes == null))
        {
          _rPortPrototypes = new AutosarObjectChoiceSubcollection<RPortPrototype, ISwComponentType_Port>(this);
        }
        return _rPortPrototypes;
      }
    }

    public ISwComponentType_Port this[string shortName]
    {
      get
      {
        // Returns the first port of any kind with that short name, or null.
        System.Collections.IEnumerator enumerator9 = this.GetEnumerator();
        while (enumerator9.MoveNext())
        {
          ISwComponentType_Port o9 = ((ISwComponentType_Port)(enumerator9.Current));
          if ((o9.ShortName == shortName))
          {
            return o9;
          }
        }
        return null;
      }
      set
      {
        // Uses the same key as the getter: the first match is replaced, or removed on null, and a
        // non-null value with no match is appended.
        for (int i9 = 0; (i9 < Count); i9 = (i9 + 1))
        {
          if ((base[i9].ShortName == shortName))
          {
            if ((value != null))
            {
              base[i9] = value;
              value.ParentElement = this;
              return;
            }
            else
            {
              RemoveAt(i9);
              return;
            }
          }
        }
        if ((value != null))
        {
          base.Add(value);
          value.ParentElement = this;
        }
      }
    }

    public void Add(ISwComponentType_Port item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public TT AddNew<TT>(string shortName) where TT : ISwComponentType_Port, new()
    {
      TT newItem = new TT();
      base.Add(newItem);
      newItem.ParentElement = this;
      // Assigned even when shortName is null.
      newItem.ShortName = shortName;
      return newItem;
    }

    public void Insert(int index, ISwComponentType_Port item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #region AddNew by kind

    /// <summary>
    /// Adds a new <see cref="PPortPrototype" />; its short name is set when one is given.
    /// </summary>
    public PPortPrototype AddNewPPortPrototype(string shortName = null)
    {
      return AddNewItem<PPortPrototype>(shortName);
    }

    /// <summary>
    /// Adds a new <see cref="PrPortPrototype" />; its short name is set when one is given.
    /// </summary>
    public IPrPortPrototype AddNewPrPortPrototype(string shortName = null)
    {
      // The item is created as a PrPortPrototype but returned as its interface.
      return AddNewItem<PrPortPrototype>(shortName);
    }

    /// <summary>
    /// Adds a new <see cref="RPortPrototype" />; its short name is set when one is given.
    /// </summary>
    public RPortPrototype AddNewRPortPrototype(string shortName = null)
    {
      return AddNewItem<RPortPrototype>(shortName);
    }

    /// <summary>
    /// Creates an item, adds it and sets its short name when one is given.
    /// </summary>
    private TT AddNewItem<TT>(string shortName) where TT : IIdentifiable, ISwComponentType_Port, new()
    {
      TT item = new TT();
      // Going through the public Add sets the item's ParentElement before the short name is
      // assigned.
      Add(item);
      // A null shortName leaves the short name as the new item's constructor set it.
      if (shortName != null)
      {
        item.ShortName = shortName;
      }
      return item;
    }

    #endregion
  }
}
